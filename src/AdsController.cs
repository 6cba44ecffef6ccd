/*
 * Shows a rewarded video through the ad service. A video watched to its end gives its reward
 * (one gem) and locks the map's video button: "WatchAds" keeps the time it was watched.
 */
using System;
using UnityEngine;

public class AdsController : MonoBehaviour
{
    public static AdsController instance;

    void Awake()
    {
        instance = this;
    }

    public void ShowAdMobRewarded()
    {
        RewardedAdService.Show(OnRewarded);
    }

    void OnRewarded(bool isWatched)
    {
        if (!isWatched)
        {
            GameSetting.showNoInternetPopup();
            return;
        }
        GameConstan.AddGem(1, true);
        GameSetting.WatchAds++;
        PlayerPrefs.SetInt("CountWatchAds", GameSetting.WatchAds);
        PlayerPrefs.SetString("WatchAds", DateTime.Now.ToString());
        if (TopBarMap.instance != null)
        {
            TopBarMap.instance.SendMessage("CheckTimeWatchAds");
        }
    }
}
