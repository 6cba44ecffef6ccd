/*
 * Plays whole levels through taps to check how they end: star thresholds, popups that trade gems
 * for more customers or more time, a broken rule with one chance, the no-fire boost, station
 * upgrades, and pause and quit. Room depends on GameSetting.IDRestaurant, so it is only correct
 * once a level is open: restaurant 1 uses Canvas/GamePlay/ and the others Canvas/GameManage/. The
 * constructor marks the tutorials of the levels used here as played in the fresh prefs, so no
 * tutorial gets in the way. Serve chains the seating, cooking and serving of one customer, and
 * Until steps the engine against a limit in simulated seconds.
 */
using System;
using Example;
using UnityEngine;
using Xunit;

/// <summary>Level rules and level end, upgrades in the level, through the example's scenes and taps.</summary>
public class LevelRulesTests : EngineTest
{
    /// <summary>
    /// Room is read again on each use, so it follows whichever restaurant is loaded at that moment.
    /// </summary>
    static string Room { get { return GameSetting.IDRestaurant == 1 ? "Canvas/GamePlay/" : "Canvas/GameManage/"; } }

    public LevelRulesTests()
    {
        PlayerPrefs.SetString("TutorialHC", "ok"); // levels 1, 5, 42 and 44: their tutorials were played
        PlayerPrefs.SetString("INSTRUCTION_DISH_TUTORIAL", "Ok");
        PlayerPrefs.SetString("Tutorial42", "Ok");
        PlayerPrefs.SetString("Tutorial44", "Ok");
    }

    /// <summary>Opens a level as the example's `level N` does.</summary>
    static void Open(int level)
    {
        LevelScreen.LoadLevel(level);
        Scenes.Load(Common.GamePlay);
    }

    /// <summary>
    /// Full Canvas paths pass through unchanged and anything else gets the Room prefix, so both
    /// station names and UI paths work.
    /// </summary>
    static void Tap(string path) { Program.Tap(path.StartsWith("Canvas/") ? path : Room + path); }

    /// <summary>
    /// The object must exist; Shown checks visibility in the hierarchy, not just its own active
    /// flag.
    /// </summary>
    static bool Shown(string path) { return Kit.Find(path).activeInHierarchy; }

    static CustomerObject Customer(int n)
    {
        GameObject go = Kit.Find(Room + "LstCustomer/Customer" + n + "(Clone)");
        return go == null ? null : go.GetComponent<CustomerObject>();
    }

    static void Until(Func<bool> done, float seconds)
    {
        for (float t = 0; !done(); t += (float)EngineLoop.FrameTime)
        {
            Assert.True(t < seconds, "not within " + seconds + " s");
            EngineLoop.Step();
        }
    }

    /// <summary>Seats waiting customer n at a bar seat and serves it a plain burger or a coffee (level 1's orders).</summary>
    static void Serve(int n, bool burger = true)
    {
        // The customer must stand still at its queue spot before its popup is tapped.
        Until(() => Customer(n) != null && Customer(n).isWait && !Customer(n).IsMoving, 20);
        Tap(Room + "LstCustomer/Customer" + n + "(Clone)/Status/Popup");
        // Odd customers go to Bar1 and even ones to Bar2, so two customers in a row never ask for
        // the same seat.
        Tap(n % 2 == 1 ? "Bar1" : "Bar2");
        if (burger)
        {
            Tap("Meat");
            ClockManage pan = Kit.Find(Room + "BurgerPan").GetComponent<ProductObject>()._clock;
            Until(() => pan.isComplete, 8);
            Tap("BurgerPan");
            Tap("Bun");
        }
        else
        {
            Tap("Coffee");
        }
        EngineLoop.Run(1.5f);
        // The customer is captured before the serving tap so the wait below keeps watching the
        // same object.
        CustomerObject cus = Customer(n);
        Tap(Room + "LstCustomer/Customer" + n + "(Clone)/Status/Popup");
        Until(() => cus.ProductID.Count == 0, 4);
    }

    [Fact]
    public void ReachingStar3WinsWithTheChefHappyStarsAndCoins()
    {
        Open(1);
        // Customers 1 and 3 get burgers and customer 2 gets a coffee.
        for (int n = 1; n <= 3; n++) Serve(n, n != 2);
        Until(() => GameSetting.isGamewin, 15);
        Assert.StartsWith("happy", Kit.Find(Room + "Chef/BG/Skeleton").GetComponent<Spine.Unity.SkeletonAnimation>().AnimationName);
        Assert.True(Kit.Find(Room + "StarWin").activeSelf);
        Until(() => Shown("Canvas/UI/GameWin"), 4);
        Assert.True(Shown("Canvas/UI/GameWin/Star3"));
        Assert.Equal("+29", Kit.Find("Canvas/UI/GameWin/txtCoins").GetComponent<UnityEngine.UI.Text>().text);
        // 79 is the fresh purse of 50 plus the 29 shown on the win screen.
        Assert.Equal(79, GameConstan.GetCoin());
        Tap("Canvas/UI/GameWin/btnContinue");
        Frames(1);
        Assert.NotNull(Kit.Find("Canvas/TopBarMap"));
        AudioManage.instance.ManageSound.GetFloat("MusicVol", out float volume);
        // The music mixer's volume is back at 0 after returning to the map.
        Assert.Equal(0, volume);
    }

    [Fact]
    public void EndingBetweenStar1AndStar3OffersTheStarsEarnedOrMoreCustomersForGems()
    {
        Open(1);
        Serve(1);
        Until(() => Shown("Canvas/UI/needBuyCus"), 120);
        // After one customer is served, the popup offers to take the stars and hides the give-up
        // button.
        Assert.True(Shown("Canvas/UI/needBuyCus/btnTakeStars"));
        Assert.False(Shown("Canvas/UI/needBuyCus/btnGiveUp"));
        // With no gems, Keep playing leaves the popup open and adds no customers.
        Tap("Canvas/UI/needBuyCus/btnKeepPlaying");
        Assert.True(Shown("Canvas/UI/needBuyCus"));
        Assert.Equal(0, GameSetting.CUS_NUM);
        Tap("Canvas/UI/needBuyCus/btnTakeStars");
        Until(() => Shown("Canvas/UI/GameWin"), 4);
        Assert.True(Shown("Canvas/UI/GameWin/Star1"));
        Assert.False(Shown("Canvas/UI/GameWin/Star2"));
        // Taking one star gives 61 coins, 11 more than the fresh purse.
        Assert.Equal(61, GameConstan.GetCoin());
    }

    [Fact]
    public void EndingBelowStar1OffersMoreCustomersForGemsOrLosing()
    {
        PlayerPrefs.SetInt("PlayerGems1", 7);
        Open(1);
        Until(() => Shown("Canvas/UI/needBuyCus"), 120);
        Assert.False(Shown("Canvas/UI/needBuyCus/btnTakeStars"));
        Tap("Canvas/UI/needBuyCus/btnKeepPlaying");
        Assert.False(Shown("Canvas/UI/needBuyCus"));
        // Keep playing takes 5 of the 7 gems and adds customers: a fourth arrives and the top bar
        // shows 4.
        Assert.Equal(2, GameConstan.GetGem());
        Until(() => Customer(4) != null, 8);
        Assert.Equal("4", TopBar.instance.txtCUS_NUM.text);
        Until(() => Shown("Canvas/UI/needBuyCus"), 150);
        Tap("Canvas/UI/needBuyCus/btnGiveUp");
        Assert.True(Shown("Canvas/UI/GameLost"));
        Assert.True(GameSetting.isGameLose);
        Tap("Canvas/UI/GameLost/btnContinue");
        Frames(1);
        Assert.NotNull(Kit.Find("Canvas/TopBarMap"));
    }

    /// <summary>The chef walks from one station to a far one as the time runs out (burger, seafood).</summary>
    [Theory]
    [InlineData(20, "Sausage", "Fryer", 0)]
    [InlineData(42, "Fish", "Lobster", 0.6f)]
    public void MoreTimeForGemsRestartsTheChefAndCustomersFrozenWhenTheTimeRanOut(int level, string from, string to, float late)
    {
        PlayerPrefs.SetInt("PlayerGems1", 5);
        Open(level);
        Tap(from);
        // In timed levels CUS_NUM counts the seconds left; tapping the far station once one second
        // remains, plus the delay late, leaves the chef walking when time runs out.
        Until(() => GameSetting.CUS_NUM == 1, 110);
        EngineLoop.Run(late);
        Tap(to);
        Until(() => Shown("Canvas/UI/needBuyTimes"), 2);
        EngineLoop.Run(0.5f);
        Transform chef = Kit.Find(Room + "Chef").transform;
        Vector3 frozen = chef.localPosition;
        EngineLoop.Run(1);
        Assert.Equal(frozen, chef.localPosition);
        // The customer that is leaving is found by its skeleton's time scale, which is 0 while the
        // game is frozen.
        Transform leaving = GameSetting.LstCustomerCreate.Find(c => c.GetComponent<CustomerObject>().ObjSkeleton.timeScale == 0).transform;
        Vector3 stopped = leaving.localPosition;
        Tap("Canvas/UI/needBuyTimes/btnKeepPlaying");
        // Paying gems adds 30 seconds, and the chef and that customer move again within 0.3 s.
        Assert.Equal("00:30", TopBar.instance.txtCUS_NUM.text);
        EngineLoop.Run(0.3f);
        Assert.NotEqual(frozen, chef.localPosition);
        Assert.NotEqual(stopped, leaving.localPosition);
        Assert.Equal(1, chef.GetComponent<CharacterObject>().ObjSkeleton.state.TimeScale);
    }

    /// <summary>Burn, recycle, customer-left levels (and a seafood burn level): the first break (taps,
    /// or none: a customer leaves hungry) pauses the game, pulses the rule icon and offers the chance
    /// popup; the second loses.</summary>
    [Theory]
    [InlineData(11, "Meat", "Sausage")]
    [InlineData(9, "Snack Bin", "Snack Bin")]
    [InlineData(5, "", "")]
    [InlineData(44, "Fish", "Lobster")]
    public void ABrokenRuleOffersOneChanceThenTheLevelIsLost(int level, string first, string then)
    {
        Open(level);
        // The stations are split on spaces and empty entries are dropped, so level 5 taps nothing
        // and waits for a customer to leave hungry.
        foreach (string station in first.Split(' ', StringSplitOptions.RemoveEmptyEntries)) Tap(station);
        Until(() => Shown("Canvas/UI/uiChanceHandle"), 60);
        // The chance popup stops time and leaves the rule icon at its normal scale at that moment.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(Vector3.one, TopBar.instance.iconRule.localScale);
        Tap("Canvas/UI/uiChanceHandle/btnUseChance");
        Assert.Equal(1, Time.timeScale);
        foreach (string station in then.Split(' ', StringSplitOptions.RemoveEmptyEntries)) Tap(station);
        Until(() => Shown("Canvas/UI/GameLost"), 60);
        // A second break ends the level without offering the chance again.
        Assert.False(Shown("Canvas/UI/uiChanceHandle"));
    }

    [Fact]
    public void TheNoFireBoostKeepsFoodOnAPanFromBurning()
    {
        // isNofire is static, so the finally block puts it back even when an assertion fails and
        // later tests start without the boost.
        GameSetting.isNofire = true;
        try
        {
            Open(19);
            Frames(1);
            Tap("Meat");
            ClockManage pan = Kit.Find(Room + "BurgerPan").GetComponent<ProductObject>()._clock;
            Until(() => pan.isComplete, 6);
            // Ten more seconds with the boost must neither end completion nor set isItemFire.
            EngineLoop.Run(10);
            Assert.True(pan.isComplete);
            Assert.False(GameSetting.isItemFire);
        }
        finally
        {
            GameSetting.isNofire = false;
        }
    }

    [Fact]
    public void AnUpgradeShowsTheStationsNewSpriteAndPlaysItsEffectOnce()
    {
        Scenes.Load("Map");
        Tap("Canvas/Map/Level1");
        Tap("Canvas/LevelScreen/BtnUpgrade");
        Tap("Canvas/Upgrade/BtnUpgrade");
        Tap("Canvas/LevelScreen/BtnPlay");
        Frames(1);
        // The upgrade bought from the map shows the Up2 pan sprite on the first frame, and the pan
        // scales above 1 while its effect plays.
        Assert.Equal("Burger/Up2/burgerpan", PanImage().sprite.name);
        Assert.True(Shown(Room + "BurgerPan/UpgradeEffect"));
        Frames(3);
        Assert.True(Kit.Find(Room + "BurgerPan").transform.localScale.x > 1);
        EngineLoop.Run(2);
        // The effect object is destroyed within 2 s, and opening the level again shows the new
        // sprite without replaying the effect.
        Assert.Null(Kit.Find(Room + "BurgerPan/UpgradeEffect"));
        Open(1);
        Assert.Equal("Burger/Up2/burgerpan", PanImage().sprite.name);
        Assert.False(Shown(Room + "BurgerPan/UpgradeEffect"));
    }

    [Fact]
    public void ASeafoodUpgradeFromThePanelPlaysItsEffectOnItsOwnStation()
    {
        Scenes.Load("Map");
        Tap("Canvas/Map/Level41");
        Tap("Canvas/LevelScreen/BtnUpgrade");
        Tap("Canvas/Upgrade/Machine_Soda_Up");
        Assert.Equal("Level 2/3", Kit.Find("Canvas/Upgrade/TxtLevel").GetComponent<UnityEngine.UI.Text>().text);
        // The seafood upgrade uses the whole fresh purse, and only the upgraded Soda station plays
        // the effect.
        Assert.Equal(0, GameConstan.GetCoin());
        Tap("Canvas/LevelScreen/BtnPlay");
        Assert.Equal("Seafood/Up2/Machine_Juice", Kit.Find("Canvas/GameManage/Soda").GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.True(Shown("Canvas/GameManage/Soda/UpgradeEffect"));
        Assert.False(Shown("Canvas/GameManage/SoupPot/UpgradeEffect"));
    }

    [Fact]
    public void AStationAtMaxLevelStaysAndTooFewCoinsOpenTheCoinShop()
    {
        PlayerPrefs.SetInt("PlayerCoins", 49);
        PlayerPrefs.SetInt("Bap_Up", Common.MaxUpgrade);
        Scenes.Load("Map");
        Tap("Canvas/Map/Level81");
        Tap("Canvas/LevelScreen/BtnUpgrade");
        Tap("Canvas/Upgrade/Bap_Up");
        // A station already at MaxUpgrade ignores the tap, while the next station, which costs
        // more than the 49 coins, opens the coin shop and changes neither its level nor the purse.
        Assert.False(Shown("Canvas/Shop"));
        Tap("Canvas/Upgrade/Mangtay_Up");
        Assert.True(Shown("Canvas/Shop/TabCoin"));
        Assert.Equal("Level 1/3", Kit.Find("Canvas/Upgrade/TxtLevel").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(49, GameConstan.GetCoin());
        Tap("Canvas/LevelScreen/BtnPlay");
        Assert.Equal("Steakhouse/Up3/Bap", Kit.Find("Canvas/GameManage/Corn").GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.False(Shown("Canvas/GameManage/Corn/UpgradeEffect") || Shown("Canvas/GameManage/Asparagus/UpgradeEffect"));
    }

    /// <summary>
    /// Room is read when this is called, so a level must be open first.
    /// </summary>
    static UnityEngine.UI.Image PanImage() { return Kit.Find(Room + "BurgerPan").GetComponent<UnityEngine.UI.Image>(); }
    [Fact]
    public void PauseStopsTheClockAndQuittingReportsTheLevelQuit()
    {
        Open(20);
        EngineLoop.Run(2);
        Tap("Canvas/TopBar/btnPause");
        // Pausing holds the seconds left in CUS_NUM through 3 s of frames.
        int seconds = GameSetting.CUS_NUM;
        EngineLoop.Run(3);
        Assert.Equal(seconds, GameSetting.CUS_NUM);
        Tap("Canvas/TopBar/pausePopup/btnQuit");
        EngineLoop.Step();
        Assert.Equal("Map", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Contains(UnityEngine.Analytics.AnalyticsLog.Events, e => e.Name == "level_quit");
        // Quitting loads Map, logs a level_quit event and sets the time scale back to 1.
        Assert.Equal(1, Time.timeScale);
    }
}
