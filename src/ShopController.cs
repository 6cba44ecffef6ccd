/*
 * The shop popup, opened on the coin, gem or boost tab. A buy button reports the item click and
 * shows the store wait spinner.
 */
using GameSupport;
using UnityEngine;

public class ShopController : MonoBehaviour
{
    public GameObject[] LstTab;
    public LoadingIAP loadingIAP;

    public TAB_IAP tab;

    public void ShowTab(TAB_IAP showTab)
    {
        tab = showTab;
        for (int i = 0; i < LstTab.Length; i++)
        {
            LstTab[i].SetActive(i == (int)showTab);
        }
    }

    public void OnClickBuyItem(string itemId)
    {
        AnalyticsController.ClickBuyItem(itemId, itemId, true);
        loadingIAP.gameObject.SetActive(true);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
