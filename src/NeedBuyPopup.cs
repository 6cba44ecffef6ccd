/*
 * What the need-more popups share. Of type STAR the player may take the stars earned or keep
 * playing; of type NORMAL keep playing or lose. Keeping playing costs Price gems (refused, with the
 * popup staying, when the player has fewer), buys more of what ran out and play goes on.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.UI;

public abstract class NeedBuyPopup : MonoBehaviour
{
    public const int Price = 5;

    public GameObject btnTakeStars, btnGiveUp;
    public Text txtPrice;

    /// <summary>
    /// Sets the flag (GameSetting.isNeedCus or isNeedTimer) that holds the level while the popup is up.
    /// </summary>
    protected abstract void SetWaiting(bool isWaiting);

    protected abstract void BuyMore();

    protected void Show(NEED_BOOST_TYPE type)
    {
        SetWaiting(true);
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
        SetWaiting(false);
        if (GameSetting.IDRestaurant == 1)
        {
            Singleton<GamePlay>.Instance._endGame = false;
        }
        else
        {
            Singleton<GameManage>.Instance._endGame = false;
        }
        gameObject.SetActive(false);
        BuyMore();
    }

    public void OnClickTakeStars()
    {
        SetWaiting(false);
        gameObject.SetActive(false);
        UIGamePlayHandle.WinLevel();
    }

    public void OnClickGiveUp()
    {
        SetWaiting(false);
        gameObject.SetActive(false);
        UIGamePlayHandle.LoseLevel();
    }
}
