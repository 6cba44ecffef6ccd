/*
 * The need-more-time popup of timed levels. Of type STAR the player may take the stars earned or
 * keep playing; of type NORMAL keep playing or lose. Keeping playing buys AddSeconds more seconds
 * for Price gems.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.UI;

public class NeedBuyTimes : MonoBehaviour
{
    public const int AddSeconds = 30;
    public const int Price = 5;

    public GameObject btnTakeStars, btnGiveUp;
    public Text txtPrice;

    public void ShowNeedTime(NEED_BOOST_TYPE type)
    {
        GameSetting.isNeedTimer = true;
        btnTakeStars.SetActive(type == NEED_BOOST_TYPE.STAR);
        btnGiveUp.SetActive(type == NEED_BOOST_TYPE.NORMAL);
        txtPrice.text = "" + Price;
    }

    public void OnClickKeepPlaying()
    {
        if (GameConstan.GetGem() < Price)
        {
            return;
        }
        GameConstan.AddGem(-Price, false);
        GameSetting.CUS_NUM += AddSeconds;
        TopBar.instance.ConvertIntToTime(GameSetting.CUS_NUM);
        GameSetting.isNeedTimer = false;
        NeedBuyCus.SetEndGame(false);
        gameObject.SetActive(false);
        ResumeWalks();
    }

    /// <summary>
    /// Restarts the walks the chef and the customers froze while the time was up.
    /// </summary>
    static void ResumeWalks()
    {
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

    public void OnClickTakeStars()
    {
        GameSetting.isNeedTimer = false;
        gameObject.SetActive(false);
        UIGamePlayHandle.WinLevel();
    }

    public void OnClickGiveUp()
    {
        GameSetting.isNeedTimer = false;
        gameObject.SetActive(false);
        UIGamePlayHandle.LoseLevel();
    }
}
