/*
 * The need-more-time popup of timed levels: keeping playing buys AddSeconds more seconds and
 * restarts the walks the chef and the customers froze while the time was up.
 */
using GameSupport;
using UnityEngine;

public class NeedBuyTimes : NeedBuyPopup
{
    public const int AddSeconds = 30;

    public void ShowNeedTime(NEED_BOOST_TYPE type)
    {
        Show(type);
    }

    protected override void SetWaiting(bool isWaiting)
    {
        GameSetting.isNeedTimer = isWaiting;
    }

    protected override void BuyMore()
    {
        GameSetting.CUS_NUM += AddSeconds;
        TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
        CharacterObject chef = GameSetting.IDRestaurant == 1 ? Singleton<GamePlay>.Instance.ObjCharacter : Singleton<GameManage>.Instance.ObjCharacter;
        if (chef.ObjSkeleton.state.TimeScale == 0)
        {
            chef.ObjSkeleton.state.TimeScale = 1;
            chef.StartActionMoveCharacter();
        }
        foreach (GameObject cus in GameSetting.LstCustomerCreate)
        {
            CustomerObject customer = cus.GetComponent<CustomerObject>();
            if (customer.ObjSkeleton.timeScale == 0)
            {
                customer.ObjSkeleton.timeScale = 1;
                customer.StartActionMoveCustomer();
            }
        }
    }
}
