/*
 * The shop popup, opened on the coin, gem or boost tab.
 */
using GameSupport;
using UnityEngine;

public class ShopController : MonoBehaviour
{
    public GameObject[] LstTab;

    public TAB_IAP tab;

    public void ShowTab(TAB_IAP showTab)
    {
        tab = showTab;
        for (int i = 0; i < LstTab.Length; i++)
        {
            LstTab[i].SetActive(i == (int)showTab);
        }
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
