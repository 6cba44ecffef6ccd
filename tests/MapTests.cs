/*
 * MapTest starts each Map test online with ADS_COUNTRY 0 and an empty analytics log; Open loads
 * Map and runs one frame so its start-up code has run, and Lives writes a life count and the start
 * time of its refill into prefs. MapTests then checks the top bar's purse, how lives refill on
 * opening and by countdown, buying a life with gems, the shop and settings buttons, the rewarded
 * video and its lock, and the map tutorial before and after the first upgrade.
 */
using System;
using Example;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Xunit;

/// <summary>The Map scene from a fresh start: online, day-long ad lock, no analytics yet.</summary>
public abstract class MapTest : EngineTest
{
    protected MapTest()
    {
        Program.SetOnline(true);
        GameSetting.ADS_COUNTRY = 0;
        AnalyticsLog.Clear();
    }

    protected static void Open()
    {
        Scenes.Load("Map");
        Frames(1);
    }

    protected static bool Shown(string path) { return Kit.Find(path).activeInHierarchy; }
    protected static string Text(string path) { return Kit.Find(path).GetComponent<Text>().text; }

    /// <summary>Stores lives below the maximum with the regeneration start that many seconds ago.</summary>
    protected static DateTime Lives(int lives, int secondsAgo)
    {
        PlayerPrefs.SetInt("PlayerHeart", lives);
        PlayerPrefs.SetString("TimeHeartBar", DateTime.Now.AddSeconds(-secondsAgo).ToString());
        // The stored string is parsed back so callers compare with the same value the game reads,
        // which has whole-second precision.
        return DateTime.Parse(PlayerPrefs.GetString("TimeHeartBar"));
    }
}

public class MapTests : MapTest
{
    [Fact]
    public void TopBarShowsPurseAndRegainsASpentLifeWithCountdown()
    {
        Open();
        Assert.Equal("50", Text("Canvas/TopBarMap/Coins/TxtCoins"));
        Assert.Equal("0", Text("Canvas/TopBarMap/Gems/TxtGems"));
        Program.Tap("Canvas/Map/Level1");
        Program.Tap("Canvas/LevelScreen/BtnPlay");
        // Playing level 1 spends one of the 5 lives.
        Assert.Equal(4, GameConstan.GetHeart());
        Open();
        EngineLoop.Run(60);
        Assert.Equal("4", Text("Canvas/TopBarMap/Heart/TxtHeart"));
        // After 60 s the countdown reads 28:58 or 28:59, and 1740 s later the life is back, so one
        // life takes 1800 s.
        Assert.Matches("^28:5[89]$", Text("Canvas/TopBarMap/Heart/TxtTimeHeart"));
        EngineLoop.Run(1740);
        Assert.Equal("5", Text("Canvas/TopBarMap/Heart/TxtHeart"));
        Assert.Equal("Full", Text("Canvas/TopBarMap/Heart/TxtTimeHeart"));
    }

    [Fact]
    public void Lives_OpeningTheMapGivesOnlyTheLivesNotGivenYet()
    {
        // Each case stores a life count and a refill start, opens the map and checks what it
        // added; reaching the maximum also deletes the stored start.
        Lives(0, 3700);
        Open();
        Assert.Equal("2", Text("Canvas/TopBarMap/Heart/TxtHeart"));
        Lives(2, 7300);
        Open();
        Assert.Equal(4, GameConstan.GetHeart());
        Lives(1, 20000);
        Open();
        Assert.Equal(5, GameConstan.GetHeart());
        Assert.False(PlayerPrefs.HasKey("TimeHeartBar"));
    }

    [Fact]
    public void Lives_EachCountdownLiveMovesTheStoredStartOnePeriod()
    {
        // With 2 lives and a start 1790 s ago, running 1815 s crosses two 1800 s periods, at 10 s
        // and at 1810 s, giving 4 lives and moving the start on by 2 × 1800 = 3600 s.
        DateTime start = Lives(2, 1790);
        Open();
        EngineLoop.Run(1815);
        Assert.Equal(4, GameConstan.GetHeart());
        Assert.Equal(start.AddSeconds(3600), DateTime.Parse(PlayerPrefs.GetString("TimeHeartBar")));
    }

    [Fact]
    public void LivesAndAdCountdownsDoNotStopEachOther()
    {
        Lives(3, 100);
        PlayerPrefs.SetString("WatchAds", DateTime.Now.AddDays(-1).ToString());
        Open();
        EngineLoop.Run(2);
        // The life countdown keeps ticking while a day-old ad lock is in place.
        Assert.Matches(@"^2[78]:\d\d$", Text("Canvas/TopBarMap/Heart/TxtTimeHeart"));

        GameSetting.ADS_COUNTRY = 1;
        Lives(4, 1795);
        PlayerPrefs.SetString("WatchAds", DateTime.Now.ToString());
        Open();
        EngineLoop.Run(10);
        Assert.Equal("Full", Text("Canvas/TopBarMap/Heart/TxtTimeHeart"));
        // Lives fill within the 10 s while the ad countdown keeps being invoked.
        Assert.True(TopBarMap.instance.IsInvoking("CountDownTimeLast2"));
    }

    [Fact]
    public void BuyLife_FiveGemsBuyOne_FewerOpenTheGemShop_FullLivesOpenNothing()
    {
        Open();
        Program.Tap("Canvas/TopBarMap/Heart");
        // With full lives, tapping the heart opens no popup.
        Assert.False(Shown("Canvas/PopupHeart"));

        Lives(3, 100);
        PlayerPrefs.SetInt("PlayerGems1", 4);
        Open();
        Program.Tap("Canvas/TopBarMap/Heart/BtnAdd");
        Program.Tap("Canvas/PopupHeart/Panel/BtnBuy");
        // With 4 gems, buying opens the gem shop and keeps 3 lives.
        Assert.True(Shown("Canvas/Shop/TabGem"));
        Assert.Equal(3, GameConstan.GetHeart());

        // The gems are set while the popup is open, so the next buy reads 5 and spends all of
        // them.
        PlayerPrefs.SetInt("PlayerGems1", 5);
        Program.Tap("Canvas/PopupHeart/Panel/BtnBuy");
        Assert.Equal(0, GameConstan.GetGem());
        Assert.Equal("4", Text("Canvas/TopBarMap/Heart/TxtHeart"));
        EngineLoop.Run(0.3f);
        Assert.False(Shown("Canvas/PopupHeart"));
    }

    [Fact]
    public void Play_WithNoLivesOpensTheLivesPopupInstead()
    {
        Lives(0, 100);
        Open();
        Program.Tap("Canvas/Map/Level41");
        Program.Tap("Canvas/LevelScreen/BtnPlay");
        Assert.True(Shown("Canvas/PopupHeart/Panel"));
        // With no lives, Play opens the lives popup and spends nothing.
        Assert.Equal(0, GameConstan.GetHeart());
    }

    [Fact]
    public void ShopButtonsOpenTheirTab_SettingsHideTheBar()
    {
        Open();
        Program.Tap("Canvas/TopBarMap/Coins/BtnAdd");
        Assert.True(Shown("Canvas/Shop/TabCoin"));
        Program.Tap("Canvas/Shop/BtnClose");
        Program.Tap("Canvas/TopBarMap/BtnShop");
        Assert.True(Shown("Canvas/Shop/TabBoost"));
        Program.Tap("Canvas/Shop/BtnClose");

        // The 0.3 s waits let the shop and settings open and close.
        EngineLoop.Run(0.3f);
        Program.Tap("Canvas/TopBarMap/BtnSetting");
        EngineLoop.Run(0.3f);
        Assert.True(Shown("Canvas/Setting"));
        // Settings slides the top bar to y 200, and closing it brings the bar back to 0.
        Assert.Equal(200, Kit.Find("Canvas/TopBarMap").transform.localPosition.y);
        Program.Tap("Canvas/Setting/BtnClose");
        EngineLoop.Run(0.3f);
        Assert.Equal(0, Kit.Find("Canvas/TopBarMap").transform.localPosition.y);
    }

    [Fact]
    public void VideoAdOnlineRewardsAndLocks_OfflineNoInternet()
    {
        Open();
        Program.SetOnline(false);
        Program.Tap("Canvas/TopBarMap/BtnVideo");
        Assert.True(Shown("Canvas/Warning"));
        Program.SetOnline(true);
        Program.Tap("Canvas/TopBarMap/BtnVideo");
        // The ad plays for PlaySeconds, gives 1 gem, disables the button and shows the lock time
        // as mm:ss.
        EngineLoop.Run(RewardedAdService.PlaySeconds + 0.1f);
        Assert.Equal("1", Text("Canvas/TopBarMap/Gems/TxtGems"));
        Assert.False(Kit.Find("Canvas/TopBarMap/BtnVideo").GetComponent<Button>().enabled);
        Assert.Matches(@"\d\d:\d\d", Text("Canvas/TopBarMap/BtnVideo/Lock/TxtTime"));
    }

    [Fact]
    public void AdLock_ClearsOnlyOnceExpired()
    {
        GameSetting.ADS_COUNTRY = 1;
        PlayerPrefs.SetString("WatchAds", DateTime.Now.AddMinutes(-29).ToString());
        Open();
        Assert.True(Shown("Canvas/TopBarMap/BtnVideo/Lock"));
        // With ADS_COUNTRY 1 a watch 29 minutes ago still locks with 00 or 01 minutes left, and 31
        // minutes ago clears the lock and deletes WatchAds.
        Assert.Matches("^0[01]:[0-5][0-9]$", Text("Canvas/TopBarMap/BtnVideo/Lock/TxtTime"));

        PlayerPrefs.SetString("WatchAds", DateTime.Now.AddMinutes(-31).ToString());
        Open();
        Assert.False(Shown("Canvas/TopBarMap/BtnVideo/Lock"));
        Assert.False(PlayerPrefs.HasKey("WatchAds"));

        GameSetting.ADS_COUNTRY = 0;
        PlayerPrefs.SetString("WatchAds", DateTime.Now.AddDays(-1).ToString());
        Open();
        // With ADS_COUNTRY 0 a day-old watch enables the button again.
        Assert.True(Kit.Find("Canvas/TopBarMap/BtnVideo").GetComponent<Button>().enabled);
    }

    [Fact]
    public void UpgradeWalkThroughOpensUpgradesAndCloses()
    {
        Open();
        // Steps 0 to 6 each show and are passed with Next, which opens level 1's screen.
        for (int i = 0; i < 7; i++)
        {
            Assert.True(Shown("Canvas/TutorialMap/Step" + i));
            Program.Tap("Canvas/TutorialMap/Step" + i + "/BtnNext");
        }
        Assert.Equal("Get 27 coins from 3 customers", Text("Canvas/LevelScreen/Goal/TxtGoal"));
        EngineLoop.Run(0.6f);
        Assert.Equal("Level 1/3", Text("Canvas/Upgrade/TxtLevel"));
        Assert.True(Shown("Canvas/TutorialMap/Step7"));
        // Upgrading spends the whole fresh purse of 50, raises the station to level 2/3 and closes
        // the tutorial.
        Program.Tap("Canvas/Upgrade/BtnUpgrade");
        Assert.Equal("Level 2/3", Text("Canvas/Upgrade/TxtLevel"));
        Assert.Equal("0", Text("Canvas/TopBarMap/Coins/TxtCoins"));
        Assert.False(Shown("Canvas/TutorialMap"));
        Program.Tap("Canvas/Upgrade/BtnClose");
        Assert.False(Shown("Canvas/Upgrade"));
        Assert.True(Shown("Canvas/LevelScreen"));
    }

    [Fact]
    public void AfterTheUpgradeTheAvatarAndCupcakeSteps()
    {
        // A stored pan upgrade starts the tutorial at step 8, which reveals the avatar.
        PlayerPrefs.SetInt("Pan_Burger_Up", 2);
        Open();
        Assert.False(Shown("Canvas/Map/Avatar"));
        Program.Tap("Canvas/TutorialMap/Step8/BtnNext");
        Assert.True(Shown("Canvas/Map/Avatar"));
        for (int i = 9; i < 13; i++) Program.Tap("Canvas/TutorialMap/Step" + i + "/BtnNext");
        EngineLoop.Run(0.6f);
        Program.Tap("Canvas/TutorialMap/Step13/BtnCupcake");
        // The cupcake step stores OpenCupcake and ends the tutorial, so opening the map again
        // shows the avatar without the tutorial.
        Assert.True(PlayerPrefs.HasKey("OpenCupcake"));
        Assert.False(Shown("Canvas/TutorialMap"));
        Open();
        Assert.False(Shown("Canvas/TutorialMap"));
        Assert.True(Shown("Canvas/Map/Avatar"));
    }
}
