/*
 * The world map's UI: it reports the map's first interaction and screen visit, opens the shop on
 * a tab and the station upgrade panel.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIMapHandle : MonoBehaviour
{
    public static UIMapHandle Instance;

    public ShopController shop;
    public UIUpgradeHandle upgrade;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        AnalyticsController.FirstInteraction();
        AnalyticsController.ScreenVisit(SceneManager.GetActiveScene().buildIndex);
    }

    public void OnShowShop(TAB_IAP tab)
    {
        shop.gameObject.SetActive(true);
        shop.ShowTab(tab);
    }

    public void onShowUpgradeBurger()
    {
        upgrade.gameObject.SetActive(true);
    }
}
