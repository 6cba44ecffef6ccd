/*
 * The shop popup, opened on the coin, gem or boost tab. A buy button reports the item click and
 * shows the store wait spinner; a pack the store reports paid gives its coins, gems or the no-fire
 * boost and is reported bought.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.Purchasing;

public class ShopController : MonoBehaviour
{
    public GameObject[] LstTab;
    public LoadingIAP loadingIAP;

    public TAB_IAP tab;

    public const int CoinPack = 100, GemPack = 10;
    public const float PackPrice = 0.99f;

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
        if (!StoreStandIn.IsPaid(itemId))
        {
            return;
        }
        switch (tab)
        {
            case TAB_IAP.COIN:
                GameConstan.AddCoin(CoinPack);
                break;
            case TAB_IAP.GEM:
                GameConstan.AddGem(GemPack, false);
                break;
            case TAB_IAP.BOOST:
                GameSetting.isNofire = true;
                break;
        }
        TopBarMap.instance.updateCoinGem();
        AnalyticsController.BuyItemSucessfully(itemId, "shop", itemId, true, PackPrice);
        loadingIAP.gameObject.SetActive(false);
    }
}
