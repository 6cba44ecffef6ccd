/*
 * Plays the restaurants' in-level tutorials by loading scenes, tapping objects by path and
 * stepping the engine, then checks the step shown, coins, saved PlayerPrefs keys and customer
 * spawns. The helpers resolve every path under Room, which reads GameSetting.IDRestaurant on each
 * call, so a level must be loaded before its paths mean anything. Until drives the engine frame by
 * frame against a simulated-time budget. Several tests start the same level a second time to check
 * that the saved key keeps the tutorial from opening again.
 */
using System;
using Example;
using UnityEngine;
using Xunit;

/// <summary>The in-level tutorial (TutorialHC) of the three restaurants, through the example's scenes and taps.</summary>
public class TutorialTests : EngineTest
{
    /// <summary>
    /// Evaluated on every access, so it follows the loaded restaurant: restaurant 1 uses the
    /// GamePlay canvas, any other the GameManage canvas.
    /// </summary>
    static string Room { get { return GameSetting.IDRestaurant == 1 ? "Canvas/GamePlay/" : "Canvas/GameManage/"; } }

    static void Open(int level)
    {
        // The level is chosen before the GamePlay scene loads, so the scene starts on that level.
        LevelScreen.LoadLevel(level);
        Scenes.Load(Common.GamePlay);
    }

    static void Tap(string path) { Program.Tap(Room + path); }

    static T Get<T>(string path) where T : Component { return Kit.Find(Room + path).GetComponent<T>(); }

    static CustomerObject Customer(int n)
    {
        // Customers are spawned clones named "CustomerN(Clone)"; before customer n spawns this
        // returns null rather than failing.
        GameObject go = Kit.Find(Room + "LstCustomer/Customer" + n + "(Clone)");
        return go == null ? null : go.GetComponent<CustomerObject>();
    }

    /// <summary>
    /// Uses activeInHierarchy, so a step counts as hidden whenever a parent such as the Tutorial
    /// root is inactive.
    /// </summary>
    static bool Shows(int step) { return Kit.Find(Room + "Tutorial/Step" + step).activeInHierarchy; }

    /// <summary>
    /// The tutorial counts as ended once its singleton Instance is gone.
    /// </summary>
    static bool Closed() { return TutorialHC.Instance == null; }

    static void Until(Func<bool> done, float seconds)
    {
        // Time is summed from the engine's frame time, not wall time, and done is checked before
        // each step, so a condition that already holds costs no frame. With a 0.02 s frame and a 3
        // s budget, about 150 steps run before the assert fails.
        for (float t = 0; !done(); t += (float)EngineLoop.FrameTime)
        {
            Assert.True(t < seconds, "not within " + seconds + " s");
            EngineLoop.Step();
        }
    }

    /// <summary>Taps customer n's bubble (it waits in line, or sits: then it is served) and, if given, a seat.</summary>
    static void Select(int n, string seat = null)
    {
        // Tapping needs the customer spawned, standing still and showing its status popup, so all
        // three are awaited for up to 15 s.
        Until(() => Customer(n) != null && !Customer(n).IsMoving && Customer(n).StatusPopup.activeInHierarchy, 15);
        Program.Tap(Room + "LstCustomer/Customer" + n + "(Clone)/Status/Popup");
        if (seat != null) Tap(seat);
    }

    /// <summary>Puts food on a pan, takes it when cooked, then taps the other stations.</summary>
    static void Cook(string food, string pan, params string[] stations)
    {
        Tap(food);
        // The pan's clock must complete before the pan is tapped to take the food; 8 s of frames
        // are allowed.
        Until(() => Get<ProductObject>(pan)._clock.isComplete, 8);
        Tap(pan);
        foreach (string s in stations) Tap(s);
        // Gives two seconds of frames after the last station tap before the caller checks which
        // step shows.
        EngineLoop.Run(2);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Level1WalksThroughSeatingCookingServingAndCoinsThenSavesItsKey(bool tablet)
    {
        // The tablet case repeats the same flow at a 2048 by 1536 screen.
        if (tablet)
        {
            Screen.width = 2048;
            Screen.height = 1536;
        }
        FromMap(1);
        Until(() => Shows(0), 12);
        Select(1, "Bar1");
        Until(() => Shows(3), 5);
        Tap("Meat");
        Until(() => Shows(4), 3);
        Until(() => Get<ProductObject>("BurgerPan")._clock.isComplete, 5);
        Tap("BurgerPan");
        Until(() => Shows(5), 3);
        Tap("Bun");
        Until(() => Shows(6), 3);
        Select(1);
        // the coins are taken: step 8 and the second customer, who orders a coffee
        Until(() => TutorialHC.CurrentStep == 8, 3);
        Assert.Equal(11, GameSetting.Current_Coins);
        Until(() => Shows(20), 12);
        Select(2, "Bar1");
        Until(() => Shows(9), 5);
        Tap("Coffee");
        // The tutorial closes on the coffee tap, before the second customer is served, and saves
        // its key as lowercase "ok"; the comparison is case-sensitive.
        Until(Closed, 3);
        Assert.Equal("ok", PlayerPrefs.GetString("TutorialHC"));
        Select(2);
        // Serving the second customer raises the coins from 11 to 18.
        Until(() => GameSetting.Current_Coins == 18, 3);
        Until(() => Customer(3) != null, 8);

        // On a second start from the map, one frame is enough for the tutorial to be closed and
        // its root inactive, and customer 1 must appear within 1 s.
        FromMap(1);
        Frames(1);
        Assert.True(Closed());
        Assert.False(Kit.Find(Room + "Tutorial").activeSelf);
        Until(() => Customer(1) != null, 1);
    }

    /// <summary>Seafood and steakhouse tutorials (41 and 81 from the map): a bar customer, seated (its
    /// first step), then each station tapped (a pan when its food is done) shows the next step; the
    /// serve ends it. Steps: the step after seating, then station and step pairs.</summary>
    [Theory]
    [InlineData(41, "2 Fish 3 FishPan 7", 9, false)]
    [InlineData(41, "2 Fish 3 FishPan 7", 9, true)]
    [InlineData(43, "2 Fish 3 FishPan 5 Vegie 7", 11, true)]
    [InlineData(47, "2 Fish 3 FishPan 5 Vegie 6 Sauce 7", 13, false)]
    [InlineData(42, "8 Lobster 9 LobsterPan 7", 11, false)]
    [InlineData(44, "8 Lobster 9 LobsterPan 11 Lemon 7", 13, true)]
    [InlineData(48, "8 Lobster 9 LobsterPan 11 Lemon 12 Salad 7", 15, false)]
    [InlineData(81, "2 Meat 3 SteakPan1 5 Asparagus 8", 12, false)]
    [InlineData(81, "2 Meat 3 SteakPan1 5 Asparagus 8", 12, true)]
    [InlineData(83, "2 Meat 3 SteakPan1 5 Asparagus 6 Corn 8", 14, false)]
    [InlineData(87, "2 Meat 3 SteakPan1 5 Asparagus 6 Corn 7 SteakSauce 8", 16, true)]
    [InlineData(82, "9 Chicken 10 ChickenPan1 12 Potato 8", 11, true)]
    [InlineData(84, "9 Chicken 10 ChickenPan1 12 Potato 13 Lettuce 8", 13, false)]
    [InlineData(88, "9 Chicken 10 ChickenPan1 12 Potato 13 Lettuce 14 Ketchup 8", 15, true)]
    public void SeafoodAndSteakhouseTutorialsSeatCookAndEndAtTheServeThenSaveTheirKey(int level, string steps, int coins, bool tablet)
    {
        if (tablet)
        {
            Screen.width = 2048;
            Screen.height = 1536;
        }
        // The first token is the step expected after seating, then station and step tokens
        // alternate. For "2 Fish 3 FishPan 7": seating shows step 2, Fish shows 3, and FishPan,
        // once its food is done, shows 7.
        string[] s = steps.Split(' ');
        StartLevel(level);
        Until(() => Shows(0), 12);
        Select(1, "Bar1");
        Until(() => Shows(int.Parse(s[0])), 5);
        for (int i = 1; i < s.Length; i += 2)
        {
            // Copied to a local for the lambda below, which reads it while Until runs.
            string station = s[i];
            // Only tokens containing "Pan" wait for a clock; these restaurants read it from
            // ItemClick, while restaurant 1 uses ProductObject.
            if (station.Contains("Pan")) Until(() => Get<ItemClick>(station)._clock.isComplete, 8);
            Tap(station);
            Until(() => Shows(int.Parse(s[i + 1])), 3);
        }
        // No second customer may spawn before the tutorial customer is served.
        Assert.Null(Customer(2));
        Select(1);
        Until(Closed, 3);
        Assert.Equal("Ok", PlayerPrefs.GetString("Tutorial" + level));
        Until(() => GameSetting.Current_Coins == coins, 3);
        Until(() => Customer(2) != null, 8);

        StartLevel(level);
        Frames(1);
        Assert.True(Closed());
        Until(() => Customer(1) != null, 8);
    }

    /// <summary>Levels 41 and 81 from the map (their buttons), the others as `level N` opens them.</summary>
    static void StartLevel(int level)
    {
        // level % 40 == 1 picks 41 and 81 for the map; 43 gives 3 and is opened directly.
        if (level % 40 == 1) FromMap(level);
        else Open(level);
    }

    /// <summary>Seated at bar seat 2, level 41's customer is served outside the tutorial's serve,
    /// which stays open: its coins still come through ClickCoin's tutorial path (burger-only steps).</summary>
    [Fact]
    public void ATutorialCustomerServedAtTheOtherBarSeatStillPays()
    {
        FromMap(41);
        Until(() => Shows(0), 12);
        // Bar2 is not the seat the tutorial asks for; the flow goes straight from the Fish tap to
        // the pan.
        Select(1, "Bar2");
        Tap("Fish");
        Until(() => Get<ItemClick>("FishPan")._clock.isComplete, 8);
        Tap("FishPan");
        Until(() => Shows(7), 5);
        Select(1);
        // 9 coins, the same as level 41's row in the test above, though the tutorial stays open.
        Until(() => GameSetting.Current_Coins == 9, 5);
        Assert.False(Closed());
    }

    static void FromMap(int level)
    {
        // Loads the Map scene, taps the level's button, then Play on the level screen.
        Scenes.Load("Map");
        Program.Tap("Canvas/Map/Level" + level);
        Program.Tap("Canvas/LevelScreen/BtnPlay");
    }

    [Fact]
    public void Level2SeatsAtATableAndEndsAtTheCashDeskWithTimeStopped()
    {
        Open(2);
        Until(() => Shows(17), 12);
        Select(1, "Table1");
        Until(() => Shows(52), 5);
        Cook("Meat", "BurgerPan", "Bun");
        Assert.True(Shows(56));
        Tap("Coffee");
        Until(() => Shows(57), 3);
        Tap("Table1");
        Until(() => !Shows(57), 3);
        Until(() => Shows(23), 20);
        // While step 23 is shown, time is stopped; tapping the step sets timeScale back to 1.
        Assert.Equal(0, Time.timeScale);
        Tap("Tutorial/Step23");
        Assert.Equal(1, Time.timeScale);
        Until(() => GameSetting.Current_Coins == 15, 3);
        Assert.True(Closed());
        Assert.Equal("ok", PlayerPrefs.GetString("Tutorial2"));
        Until(() => Customer(2) != null, 1);
    }

    [Theory]
    [InlineData(3, "Tutorial3", "Sausage", "HotdogPan", "HotdogBun")]
    [InlineData(18, "TutorialLectuce", "Meat", "BurgerPan", "Bun", "Lettuce")]
    public void BarTutorialsEndWhenTheFirstCustomerIsServed(int level, string key, string food, string pan, params string[] stations)
    {
        Open(level);
        Until(() => Shows(50), 12);
        Select(1, "Bar1");
        Cook(food, pan, stations);
        // Step 31 must be showing right after Cook's two seconds of frames.
        Assert.True(Shows(31));
        Select(1);
        Until(Closed, 2);
        Assert.Equal("Ok", PlayerPrefs.GetString(key));
        Until(() => Customer(2) != null, 1);
    }

    /// <summary>Level 4: the burnt patty from the pan goes into the bin, the chef fetches a coffee
    /// by himself and puts it on the holding bar; taps on steps 14 and 16 move on.</summary>
    static void PlayLevel4()
    {
        Open(4);
        Frames(1);
        Assert.True(Shows(12));
        Tap("BurgerPan");
        Until(() => Shows(13), 3);
        Tap("Bin");
        Until(() => Shows(14), 5);
        // Binning the burnt patty leaves the coins at -3.
        Assert.Equal(-3, GameSetting.Current_Coins);
        Tap("Tutorial/Step14");
        Assert.True(Shows(15));
        Tap("BarWait1");
        Until(() => Shows(16), 3);
        Tap("Tutorial/Step16");
    }

    [Fact]
    public void Level4ThrowsTheBurntPattyAwayAndUsesTheHoldingBar()
    {
        PlayLevel4();
        Assert.True(Closed());
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial4"));
        // The coffee the chef fetched must sit on the holding bar as its first image.
        Assert.Equal("Burger/Up1/cup1", Get<MenuBarAdd>("BarWait1").Img1.sprite.name);
        Assert.Empty(GameSetting.ListId);
        Until(() => Customer(1) != null, 1);
    }

    [Fact]
    public void Level5ShowsTheDishStepAtTheBarAndSavesItsKeyAlsoAfterLevel4()
    {
        PlayLevel4();
        Open(5);
        // Level 5 runs after level 4 in the same test; the customer is selected with no seat and
        // the tutorial must still be open.
        Select(1);
        Assert.False(Closed());
        Tap("Bar1");
        Until(() => Shows(24), 5);
        Cook("Sausage", "HotdogPan", "HotdogBun");
        Select(1);
        Until(Closed, 2);
        Frames(1);
        // The dish key is checked one frame after the tutorial closes.
        Assert.True(PlayerPrefs.HasKey("INSTRUCTION_DISH_TUTORIAL"));
    }

    [Fact]
    public void RulePopupsAndTheCupcakeCloseWithTheirOwnKeys()
    {
        // Each of levels 6, 7 and 10 shows a popup whose OK button saves its own integer key as 1.
        Open(6);
        Frames(1);
        Tap("Tutorial/Step11/BtnOk");
        Assert.Equal(1, PlayerPrefs.GetInt("TutorialBurnt"));
        Open(7);
        Frames(1);
        Assert.True(Shows(18));
        Tap("Tutorial/Step18/BtnOk");
        Assert.Equal(1, PlayerPrefs.GetInt("TutorialTrash"));
        Open(10);
        EngineLoop.Run(2);
        // On level 10 no customer spawns during two seconds while the cupcake popup is open; one
        // must appear within 1 s after OK.
        Assert.Null(Customer(1));
        Tap("Tutorial/Step10/BtnOk");
        Assert.Equal(1, PlayerPrefs.GetInt("UNLOCK_CUPCAKE_GAMEPLAY"));
        Until(() => Customer(1) != null, 1);
    }
}
