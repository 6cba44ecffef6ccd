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
