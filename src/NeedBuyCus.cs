/*
 * The need-more-customers popup of customer-count levels: keeping playing buys AddCustomers more
 * customers.
 */
using GameSupport;

public class NeedBuyCus : NeedBuyPopup
{
    public const int AddCustomers = 5;

    public void ShowNeedCus(NEED_BOOST_TYPE type)
    {
        Show(type);
    }

    protected override void SetWaiting(bool isWaiting)
    {
        GameSetting.isNeedCus = isWaiting;
    }

    protected override void BuyMore()
    {
        GameSetting.CUS_NUM += AddCustomers;
        TopBar.instance.txtCUS_NUM.text = "" + GameSetting.CUS_NUM;
    }
}
