/*
 * The need-more-customers popup of customer-count levels. Of type STAR the player may take the
 * stars earned or keep playing; of type NORMAL keep playing or lose. Keeping playing buys
 * AddCustomers more customers for Price gems.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.UI;

public class NeedBuyCus : MonoBehaviour
{
    public const int AddCustomers = 5;
    public const int Price = 5;

    public GameObject btnTakeStars, btnGiveUp;
    public Text txtPrice;

    public void ShowNeedCus(NEED_BOOST_TYPE type)
    {
        GameSetting.isNeedCus = true;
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
        GameSetting.CUS_NUM += AddCustomers;
        TopBar.instance.txtCUS_NUM.text = "" + GameSetting.CUS_NUM;
        GameSetting.isNeedCus = false;
        SetEndGame(false);
        gameObject.SetActive(false);
    }

    public void OnClickTakeStars()
    {
        GameSetting.isNeedCus = false;
        gameObject.SetActive(false);
        UIGamePlayHandle.WinLevel();
    }

    public void OnClickGiveUp()
    {
        GameSetting.isNeedCus = false;
        gameObject.SetActive(false);
        UIGamePlayHandle.LoseLevel();
    }

    public static void SetEndGame(bool endGame)
    {
        if (GameSetting.IDRestaurant == 1)
        {
            Singleton<GamePlay>.Instance._endGame = endGame;
        }
        else
        {
            Singleton<GameManage>.Instance._endGame = endGame;
        }
    }
}
