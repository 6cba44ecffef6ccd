/*
 * Runs the map screen's top bar. It loads the stored coin and gem counts into the labels, slides
 * the bar in and out with DOTween, and sends shop, settings and heart-purchase clicks to other
 * managers. Hearts come back at one per 30 minutes. updateHeart works out from a saved timestamp
 * how many hearts returned while the player was away, then starts CountDownTime, which ticks each
 * second, shows the time left and grants the next heart. A separate rewarded-video cooldown,
 * stored under "WatchAds", is checked by CheckTimeWatchAds on enable and on resume, and
 * CountDownTimeLast2 counts it down.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class TopBarMap : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable, so it points at the most recently enabled bar; BuyHeartForGems also calls
    /// PlusHeart through it.
    /// </summary>
    public static TopBarMap instance;

    public Text txtCoins;
    public Text txtGems;
    public Text txtHeart;
    public Text txtTimeHeart;
    public Text TimeWatchAds;
    public Text txtCommentHeart;
    public GameObject DelayTimePopup;
    public GameObject popupVideo;
    public GameObject popupVideoFree;

    /// <summary>
    /// Set only by saveTimeAds, five minutes ahead of the current time.
    /// </summary>
    DateTime timeToWatchNextAd;
    public Button WatchAdsPopup;
    public Button btnBuy, btnWatchAds;

    public ShopController _shop;
    public SettingControler _setting;
    public WarningManage _warning;
    public WatchAd _videoAds;

    public Image btnHeart;
    public GameObject btnAddHeart;
    public GameObject PopupHeart;

    [SerializeField]
    GameObject btnVideoDeActive;
    [SerializeField]
    Button btnVideo;
    [SerializeField]
    Text txtTimeVideo;

    public GameObject ObjMoregame;

    RectTransform rectTopBar;

    /// <summary>
    /// Time of the last rewarded video, parsed from "WatchAds"; the 30-minute cooldown in
    /// CountDownTimeLast2 is measured from it.
    /// </summary>
    DateTime oldDate;
    int minute;
    int second;
    int countMinutes;
    int countSeconds;
    /// <summary>
    /// Seconds left until the next heart; CountDownTime lowers it by one per tick.
    /// </summary>
    int countTime;
    /// <summary>
    /// Hearts granted by one catch-up pass of updateHeart; reset to 0 whenever hearts reach the
    /// maximum.
    /// </summary>
    int heartTem;
    bool isCountTime;
    /// <summary>
    /// Start of the current regeneration period, read from "TimeHeartBar"; CountDownTime moves it
    /// forward 30 minutes for each heart it grants.
    /// </summary>
    DateTime _timeLog;
    double timeLeft;

    public void ShowMorgame()
    {
        AudioManage.instance.PlayButtonClick();
        ObjMoregame.gameObject.SetActive(true);
    }

    /// <summary>
    /// Recomputes hearts so that regeneration during time spent away is shown.
    /// </summary>
    private void OnApplicationFocus()
    {
        updateHeart();
    }

    private void Awake()
    {
        // Cached because every show and hide tween animates this RectTransform.
        rectTopBar = GetComponent<RectTransform>();
    }

    private void OnEnable()
    {
        instance = this;
        GameSetting.clickBuyShop = false;
        if (GameConstan.GetHeart() == GameConstan.maxHeart)
        {
            if (btnAddHeart)
            {
                btnAddHeart.SetActive(false);
            }
        }
        
        // On the first run this seeds 50 coins and 0 gems; on later runs the stored values are
        // copied into GameSetting and the labels.
        if (!PlayerPrefs.HasKey("PlayerCoins"))
        {
            PlayerPrefs.SetInt("PlayerCoins", 50);
            GameSetting.PlayerCoins = 50;
            txtCoins.text = GameSetting.PlayerCoins.ToString();
        }
        else
        {
            GameSetting.PlayerCoins = PlayerPrefs.GetInt("PlayerCoins");
            txtCoins.text = GameSetting.PlayerCoins.ToString();
        }
        if (!PlayerPrefs.HasKey("PlayerGems1"))
        {
            PlayerPrefs.SetInt("PlayerGems1", 0);
            PlayerPrefs.Save();
            GameSetting.PlayerGems = 0;
            txtGems.text = GameSetting.PlayerGems.ToString();
        }
        else
        {
            GameSetting.PlayerGems = PlayerPrefs.GetInt("PlayerGems1");
            txtGems.text = GameSetting.PlayerGems.ToString();
        }
        updateHeart();
        // Parks the bar 200 units above its shown position; on the first enable, Start's
        // ShowTopBar then slides it down to y = 0.
        rectTopBar.anchoredPosition = new Vector2(0, 200);

        CheckTimeWatchAds();
    }

    /// <summary>
    /// On resume (isPause false) the video cooldown is checked again, because the clock kept
    /// running while paused.
    /// </summary>
    private void OnApplicationPause(bool isPause)
    {
        if (!isPause)
        {
            CheckTimeWatchAds();
        }
    }

    // Use this for initialization
    void Start()
    {
        ShowTopBar();       
    }

    #region Buy TopStack in Top Bar

    public void BuyCoins()
    {
        // Set before the early return, so it stays true even when the shop is already open.
        GameSetting.clickBuyShop = true;
        AudioManage.instance.PlayButtonClick();
        if (_shop.gameObject.activeSelf)
            return;
        if (GameSupport.GameSupportUI.OnGetNetworkStatus())
        {
        }
        UIMapHandle.Instance.OnShowShop(GameSupport.TAB_IAP.COIN);
        AnalyticsController.StoreOpened("topbarmap_buycoin");
        GameSetting.OnLogEvent("Click_ShowShop", 1);
    }

    /// <summary>
    /// Same as BuyCoins, but it neither sets clickBuyShop nor logs the Click_ShowShop event;
    /// BuyGemsUpgrade mirrors BuyGems the same way.
    /// </summary>
    public void BuyCoinsUpgrade()
    {
        AudioManage.instance.PlayButtonClick();
        if (_shop.gameObject.activeSelf)
            return;
        if (GameSupport.GameSupportUI.OnGetNetworkStatus())
        {
        }
        UIMapHandle.Instance.OnShowShop(GameSupport.TAB_IAP.COIN);
        AnalyticsController.StoreOpened("topbarmap_buycoin");
    }

    public void BuyGems()
    {
        GameSetting.clickBuyShop = true;
        AudioManage.instance.PlayButtonClick();
        if (_shop.gameObject.activeSelf)
            return;
        if (GameSupport.GameSupportUI.OnGetNetworkStatus())
        {
        }
        UIMapHandle.Instance.OnShowShop(GameSupport.TAB_IAP.GEM);
        AnalyticsController.StoreOpened("topbarmap_buygems");
        GameSetting.OnLogEvent("Click_ShowShop", 1);
    }

    public void BuyGemsUpgrade()
    {
        AudioManage.instance.PlayButtonClick();
        if (_shop.gameObject.activeSelf)
            return;
        if (GameSupport.GameSupportUI.OnGetNetworkStatus())
        {
        }
        UIMapHandle.Instance.OnShowShop(GameSupport.TAB_IAP.GEM);
        AnalyticsController.StoreOpened("topbarmap_buygems");
    }

    public void HideTopBar()
    {
        // Both tweens last 0.2 s, and SetUpdate(true) makes them run on unscaled time, so they
        // still animate while Time.timeScale is 0.
        rectTopBar.DOAnchorPos(new Vector2(rectTopBar.anchoredPosition.x, 200), 0.2f).SetEase(Ease.OutSine).SetUpdate(true);
    }

    public void ShowTopBar()
    {
        rectTopBar.DOAnchorPos(new Vector2(rectTopBar.anchoredPosition.x,0), 0.2F).SetEase(Ease.OutSine).SetUpdate(true);
    }

    public void BuyBosster()
    {
        GameSetting.clickBuyShop = true;
        AudioManage.instance.PlayButtonClick();
        if (_shop.gameObject.activeSelf)
            return;
        if (GameSupport.GameSupportUI.OnGetNetworkStatus())
        {
        }
        UIMapHandle.Instance.OnShowShop(GameSupport.TAB_IAP.BOOST);
        AnalyticsController.StoreOpened("btnShop");
        GameSetting.OnLogEvent("Click_ShowShop", 1);
    }

    #endregion

    #region Addhearts
    public void BuyHeart()
    {
        AudioManage.instance.PlayButtonClick();
        // With full hearts the popup is never opened.
        if (GameConstan.GetHeart() == GameConstan.maxHeart)
            return;

        PopupHeart.SetActive(true);
        PopupHeart.transform.GetChild(0).gameObject.SetActive(true);
        if (GameConstan.GetHeart() < GameConstan.maxHeart)
        {
            btnBuy.gameObject.SetActive(true);
            btnWatchAds.gameObject.SetActive(true);
            txtCommentHeart.text = "Get a live!";
        }
        else
        {
            btnBuy.gameObject.SetActive(false);
            btnWatchAds.gameObject.SetActive(false);
            txtCommentHeart.text = "You have a full set lives. It's time to play!";
        }
    }

    public void BuyHeartForGems()
    {
        AudioManage.instance.PlayButtonClick();
        // One heart costs 5 gems; with fewer gems the player is sent to the gem tab of the shop
        // through BuyGems.
        if (GameConstan.GetGem() >= 5)
        {
            GameConstan.AddGem(-5, true);
            GameConstan.AddHeart(1);
            // PlusHeart refreshes the label and clears the regeneration state if this heart filled
            // the bar.
            instance.PlusHeart();
            // The popup shrinks, is then deactivated, and its scale is set back to one so the next
            // BuyHeart shows it at full size; child 0 is hidden again because BuyHeart turns it
            // back on.
            PopupHeart.transform.DOScale(GameSupport.GameSupportUI.endScale, GameSupport.GameSupportUI.timeClose).SetUpdate(true).OnComplete(() => {
                PopupHeart.SetActive(false);
                PopupHeart.transform.localScale = Vector3.one;
                PopupHeart.transform.GetChild(0).gameObject.SetActive(false);
            });            
        }
        else
        {
            BuyGems();
        }
    }
    #endregion

    #region ShowVideoAds
    public void ShowVideoAds()
    {
        AudioManage.instance.PlayButtonClick();
        if (gameObject)
        {
            // A rewarded ad is requested only when online; otherwise the no-internet popup is
            // shown.
            if (SkeletonIRVExample.HasInternet())
            {
                AdsController.instance.ShowAdMobRewarded();
                GameSupport.GameSupportUI.OnLogEvent("Watch_ads_map", 1);
            }
            else
            {
                GameSetting.showNoInternetPopup();
            }

            
        }
    }

    /// <summary>
    /// No "WatchAds" key means no cooldown, so the video button is enabled. Otherwise the button is
    /// disabled and its overlay shown. When ADS_COUNTRY is 1 the cooldown is 30 minutes from the
    /// saved time; in any other case it lasts until the calendar date moves on. When the cooldown
    /// has ended, the key is deleted, "CountWatchAds" is reset to 0 and the countdown is cancelled.
    /// While it is still running, CountDownTimeLast2 is started at once and repeated every second.
    /// </summary>
    void CheckTimeWatchAds()
    {
        if (!PlayerPrefs.HasKey("WatchAds"))
        {
            btnVideo.enabled = true;
            btnVideoDeActive.SetActive(false);
            txtTimeVideo.text = string.Empty;
        }
        else
        {
            btnVideo.enabled = false;
            btnVideoDeActive.SetActive(true);
            oldDate = DateTime.Parse(PlayerPrefs.GetString("WatchAds"));
            var newDate = DateTime.Now;
                 

            if (GameSetting.ADS_COUNTRY == 1)
            {
                if ((newDate - oldDate).TotalMinutes >= 30)
                {
                    btnVideo.enabled = true;
                    btnVideoDeActive.SetActive(false);
                    txtTimeVideo.text = string.Empty;

                    if (PlayerPrefs.HasKey("WatchAds"))
                        PlayerPrefs.DeleteKey("WatchAds");

                    GameSetting.WatchAds = 0;
                    PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);

                    CancelInvoke("CountDownTimeLast2");
                    return;
                }
                else
                {
                    InvokeRepeating("CountDownTimeLast2", 0, 1f);
                    return;
                }
            }
            else
            {
                // The year is checked first because DayOfYear alone misses a rollover: a save on
                // Dec 31 (day 365) and a check on Jan 1 (day 1) gives 1 > 365, which is false.
                if (newDate.Year > oldDate.Year)
                {
                    btnVideo.enabled = true;
                    btnVideoDeActive.SetActive(false);
                    txtTimeVideo.text = string.Empty;

                    if (PlayerPrefs.HasKey("WatchAds"))
                        PlayerPrefs.DeleteKey("WatchAds");

                    GameSetting.WatchAds = 0;
                    PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);

                    CancelInvoke("CountDownTimeLast2");
                    return;
                }

                if (newDate.DayOfYear > oldDate.DayOfYear)
                {
                    btnVideo.enabled = true;
                    btnVideoDeActive.SetActive(false);
                    txtTimeVideo.text = string.Empty;

                    if (PlayerPrefs.HasKey("WatchAds"))
                        PlayerPrefs.DeleteKey("WatchAds");

                    GameSetting.WatchAds = 0;
                    PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);

                    CancelInvoke("CountDownTimeLast2");
                }
                else
                {
                    InvokeRepeating("CountDownTimeLast2", 0, 1f);
                }
            }            
        }
    }

    /// <summary>
    /// Shows the time left as hh:mm:ss when an hour or more remains, otherwise as mm:ss, and pads
    /// each part below 10 with a leading zero; for example, 29 min 5 s left shows "29:05". With
    /// ADS_COUNTRY 1 the target is oldDate plus 1800 s; otherwise it is 23:59:00 today.
    /// </summary>
    void CountDownTimeLast2()
    {
        string songio,phut,giay;
        if(GameSetting.ADS_COUNTRY == 1)
        {
            DateTime time30M = oldDate.AddSeconds(1800);
            var timeRemain30M = time30M - DateTime.Now;
            if (timeRemain30M.Hours >= 10)
                songio = timeRemain30M.Hours.ToString();
            else
                songio = "0" + timeRemain30M.Hours;
            if (timeRemain30M.Minutes >= 10)
                phut = timeRemain30M.Minutes.ToString();
            else
                phut = "0" + timeRemain30M.Minutes;
            if (timeRemain30M.Seconds >= 10)
                giay = timeRemain30M.Seconds.ToString();
            else
                giay = "0" + timeRemain30M.Seconds;
            if (timeRemain30M.Hours > 0)
            {
                txtTimeVideo.text = songio + ":" + phut + ":" + giay;
            }
            else
            {
                txtTimeVideo.text = phut + ":" + giay;
            }

            // The button reopens only on a tick where the remaining span reads 0:00:00. TimeSpan
            // parts are truncated, so 0.4 s left already counts as zero.
            if (timeRemain30M.Hours == 0 && timeRemain30M.Minutes == 0 && timeRemain30M.Seconds == 0)
            {
                PlayerPrefs.DeleteKey("WatchAds");

                GameSetting.WatchAds = 0;
                PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);

                btnVideo.enabled = true;
                btnVideoDeActive.SetActive(false);
                txtTimeVideo.text = string.Empty;
                CancelInvoke("CountDownTimeLast2");
            }
        }
        else
        {
            DateTime endOfDay;
            // The daily target is 23:59:00, so at 23:00:00 the label reads "59:00" and the
            // countdown ends one minute before midnight.
            endOfDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 00);
            var timeToEndOfDay = endOfDay - DateTime.Now;
            if (timeToEndOfDay.Hours >= 10)
                songio = timeToEndOfDay.Hours.ToString();
            else
                songio = "0" + timeToEndOfDay.Hours;
            if (timeToEndOfDay.Minutes >= 10)
                phut = timeToEndOfDay.Minutes.ToString();
            else
                phut = "0" + timeToEndOfDay.Minutes;
            if (timeToEndOfDay.Seconds >= 10)
                giay = timeToEndOfDay.Seconds.ToString();
            else
                giay = "0" + timeToEndOfDay.Seconds;
            if (timeToEndOfDay.Hours > 0)
            {
                txtTimeVideo.text = songio + ":" + phut + ":" + giay;
            }
            else
            {
                txtTimeVideo.text = phut + ":" + giay;
            }

            if (timeToEndOfDay.Hours == 0 && timeToEndOfDay.Minutes == 0 && timeToEndOfDay.Seconds == 0)
            {
                PlayerPrefs.DeleteKey("WatchAds");

                GameSetting.WatchAds = 0;
                PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);

                btnVideo.enabled = true;
                btnVideoDeActive.SetActive(false);
                txtTimeVideo.text = string.Empty;
                CancelInvoke("CountDownTimeLast2");
            }
        }
    }

    #endregion

    public void ShowSetting()
    {
        Analytics.CustomEvent("topbarmap_setting_button_click", new Dictionary<string, object>
        {
            {"topbarmap_setting_button_click", 1 }
        });
        AudioManage.instance.PlayButtonClick();
        if (_setting.gameObject.activeSelf)
            return;
        HideTopBar();
        _setting.gameObject.SetActive(true);
        _setting.ShowSetting();
    }

    #region Helath in Top Bar

    public void ShowPopupVideo()
    {
        popupVideo.SetActive(true);
    }

    public void ShowPopupFree()
    {
        popupVideoFree.SetActive(true);
    }

    /// <summary>
    /// Below the maximum only the label changes and any running CountDownTime continues; at or
    /// above it the regeneration keys are cleared and the add button is hidden.
    /// </summary>
    public void PlusHeart()
    {
        int _heart = GameConstan.GetHeart();
        txtHeart.text = _heart.ToString();
        if (_heart >= GameConstan.maxHeart)
        {
            PlayerPrefs.DeleteKey("TimeHeartBar");
            PlayerPrefs.DeleteKey("heartTem");
            txtTimeHeart.text = "5/5";
            heartTem = 0;
            btnAddHeart.SetActive(false);
            return;
        }
    }

    /// <summary>
    /// Updates the heart.
    /// </summary>
    public void updateHeart()
    {
        float secondsPerHeart = 30 * 60;
        int _heart = GameConstan.GetHeart();
        txtHeart.text = _heart.ToString();
        // Full hearts need no timer, so both regeneration keys are deleted.
        if (_heart == GameConstan.maxHeart)
        {
            PlayerPrefs.DeleteKey("TimeHeartBar");
            PlayerPrefs.DeleteKey("heartTem");
            txtTimeHeart.text = "5/5";
            heartTem = 0;
        }
        else
        {
            btnAddHeart.SetActive(true);
            btnHeart.raycastTarget = true;
            // Relies on "TimeHeartBar" holding a parsable time whenever hearts are below the
            // maximum.
            _timeLog = DateTime.Parse(PlayerPrefs.GetString("TimeHeartBar"));
            var newDate = DateTime.Now;
            var timePassed = newDate - _timeLog;
            // Whole seconds elapsed since _timeLog, minus 1800 for each heart already credited by
            // earlier catch-up passes (stored "heartTem"). Example: _timeLog 70 min ago with
            // stored heartTem 1 gives 4200 − 1800 = 2400 s.
            int secondsSinceLastHeart = ((timePassed.Days * 86400) + timePassed.Hours * 3600 + timePassed.Minutes * 60 + timePassed.Seconds) - PlayerPrefs.GetInt("heartTem", 0) * (30 * 60);
            // If enough time has passed to refill every missing heart, the hearts are filled to
            // the maximum and TimeHeartBar moves forward by that many periods; the recursive call
            // then takes the full branch. Example: 2 missing and 4000 s elapsed is more than 3600,
            // so 2 hearts are added.
            if (secondsSinceLastHeart > (GameConstan.maxHeart - GameConstan.GetHeart()) * (30 * 60))
            {
                PlayerPrefs.SetString("TimeHeartBar", _timeLog.AddSeconds((30 * 60) * (GameConstan.maxHeart - GameConstan.GetHeart())).ToString());
                GameConstan.AddHeart((GameConstan.maxHeart - GameConstan.GetHeart()));
                updateHeart();
                return;
            }
            else
            {
                // Less than one period has passed, so only the remainder is counted down; 600 s
                // elapsed gives countTime 1200. The IsInvoking check keeps a single countdown
                // running.
                if (secondsSinceLastHeart < secondsPerHeart)
                {
                    countTime = (int)secondsPerHeart - secondsSinceLastHeart;
                    if (!IsInvoking("CountDownTime"))
                        InvokeRepeating("CountDownTime", 0f, 1f);
                    return;
                }
                else
                {
                    {
                        // Integer division gives the whole hearts earned. Continuing the 2400 s
                        // example with at least 2 hearts missing: 1 heart is added, stored
                        // heartTem becomes 2, and the recursive pass computes 4200 − 3600 = 600,
                        // so the countdown starts at 1200.
                        heartTem = secondsSinceLastHeart / (int)secondsPerHeart;
                        PlayerPrefs.SetInt("heartTem", PlayerPrefs.GetInt("heartTem", 0) + heartTem);
                        GameConstan.AddHeart(heartTem);
                        updateHeart();
                        return;
                    }
                }
            }
        }

    }

    /// <summary>
    /// On each tick below the maximum, countTime drops by one. When it is already 0, _timeLog moves
    /// forward one period and is saved, one heart is granted, and the countdown restarts at 1799.
    /// The label shows mm:ss, so 1199 reads "19:59". Once hearts are full, the keys are cleared,
    /// the add button and heart raycast are disabled and "Full" is shown; the next tick takes the
    /// else branch and cancels the repetition.
    /// </summary>
    private void CountDownTime()
    {
        if (GameConstan.GetHeart() < GameConstan.maxHeart)
        {
            if (countTime > 0)
            { countTime = countTime - 1; }
            else
            {
                float secondsPerHeart = 30 * 60;
                _timeLog = _timeLog.AddSeconds((30 * 60));
                PlayerPrefs.SetString("TimeHeartBar", _timeLog.ToString());
                GameConstan.AddHeart(1);
                txtHeart.text = GameConstan.GetHeart().ToString();
                countTime = (int)secondsPerHeart;
                countTime = countTime - 1;
            }

            var phut = (countTime / 60).ToString("00");
            var giay = (countTime % 60).ToString("00");

            txtTimeHeart.text = phut + ":" + giay;
            if (GameConstan.GetHeart() == GameConstan.maxHeart)
            {
                PlayerPrefs.DeleteKey("TimeHeartBar");
                PlayerPrefs.DeleteKey("heartTem");
                btnAddHeart.SetActive(false);
                btnHeart.raycastTarget = false;
                txtTimeHeart.text = "Full";
                heartTem = 0;
            }
        }
        else
        {
            heartTem = 0;
            countTime = 0;
            isCountTime = false;
            CancelInvoke("CountDownTime");
        }
    }

    #endregion

    #region Coins and Gems in TopBar

    /// <summary>
    /// Updates the coin and gem.
    /// </summary>
    public void updateCoinGem()
    {
        // Negative balances are shown as "0".
        if (GameConstan.GetCoin() >= 0)
        {
            txtCoins.text = GameConstan.GetCoin().ToString();
        }
        else txtCoins.text = "0";
        if (GameConstan.GetGem() >= 0)
        { txtGems.text = GameConstan.GetGem().ToString(); }
        else
            txtGems.text = "0";
    }

    #endregion

    public void saveTimeAds()
    {

        timeToWatchNextAd = DateTime.Now.AddMinutes(5); // 5 phuts
        // Both times are stored as OLE Automation dates through SetDouble, which keeps them as
        // round-trip strings in PlayerPrefs.
        TopBarMap.SetDouble("startVideoEarn1Gem", DateTime.Now.ToOADate());
        TopBarMap.SetDouble("reactivatestartVideoEarn1Gem", timeToWatchNextAd.ToOADate());
        PlayerPrefs.SetInt("show ads VideoEarn1Gem", 1);
    }


    #region SaveFile

    /// <summary>
    /// Null or empty text gives 0.0; anything else goes through double.Parse, which throws on
    /// malformed text.
    /// </summary>
    public static double StringToDouble(string target)
    {
        if (string.IsNullOrEmpty(target))
        {
            return 0.0;
        }

        return double.Parse(target);
    }

    private static string DoubleToString(double target)
    {
        // The "R" round-trip format lets StringToDouble read back exactly the same double.
        return target.ToString("R");
    }

    public static double GetDouble(string key)
    {
        return GetDouble(key, 0.0);
    }

    /// <summary>
    /// The default is passed to PlayerPrefs.GetString as text, so a missing key returns
    /// defaultValue after the round trip.
    /// </summary>
    public static double GetDouble(string key, double defaultValue)
    {
        string defaultStr = DoubleToString(defaultValue);
        return StringToDouble(PlayerPrefs.GetString(key, defaultStr));
    }

    public static void SetDouble(string key, double value)
    {
        PlayerPrefs.SetString(key, DoubleToString(value));
    }

    public static void DeleTeFileSave(string key)
    {
        PlayerPrefs.DeleteKey(key);
    }
    #endregion

    /// <summary>
    /// GetComponent&lt;Image&gt;() is on the button's own GameObject, so this hides the whole
    /// button as well as disabling it; EnableButton reverses both steps.
    /// </summary>
    void DisableButton(Button button)
    {
        button.GetComponent<Image>().gameObject.SetActive(false);
        button.enabled = false;
    }

    void EnableButton(Button button)
    {
        button.GetComponent<Image>().gameObject.SetActive(true);
        button.enabled = true;
    }
}
