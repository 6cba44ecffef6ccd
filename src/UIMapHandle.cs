/*
 * The world map's UI: it opens the shop on a tab (with no network it shows the no-internet
 * popup instead) and the burger station upgrade panel.
 */
using GameSupport;
using UnityEngine;

public class UIMapHandle : MonoBehaviour
{
    public static UIMapHandle Instance;

    public ShopController shop;
    public UIUpgradeHandle upgrade;

    void Awake()
    {
        Instance = this;
    }

    public void OnShowShop(TAB_IAP tab)
    {
        if (!GameSupportUI.OnGetNetworkStatus())
        {
            GameSetting.showNoInternetPopup();
            return;
        }
        shop.gameObject.SetActive(true);
        shop.ShowTab(tab);
    }

    public void onShowUpgradeBurger()
    {
        upgrade.gameObject.SetActive(true);
    }
}
