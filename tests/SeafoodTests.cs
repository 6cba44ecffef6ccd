/*
 * Drives seafood-restaurant levels through the test engine. Play prepares the screen and the saved
 * tutorial flag, loads the level and steps one frame. Each test then taps stations and customers
 * by scene path, advances simulated time through EngineLoop and compares what the hands show,
 * customer positions, orders and coins with expected values. Tap(GameObject) builds the full
 * hierarchy path so objects go through the same Program.Tap as string paths. Visit pairs each tap
 * with two seconds of running so the chef can walk and act, and Until steps frame by frame against
 * a time limit. Some tests set PlayerPrefs upgrade levels before Play so the level loads with
 * them.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

/// <summary>Restaurant 2 (seafood) levels, opened as the map's play button does (no life spent).</summary>
public class SeafoodTests : EngineTest
{
    /// <summary>
    /// 2048x1536 selects the tablet layout and 1920x1080 the default; size and tutorial flag are
    /// set before LoadLevel so the level is built with them, and one frame is run before the
    /// GameManage singleton is read.
    /// </summary>
    internal static GameManage Play(int level, bool tablet = false)
    {
        Screen.width = tablet ? 2048 : 1920;
        Screen.height = tablet ? 1536 : 1080;
        PlayerPrefs.SetString("Tutorial" + level, "Ok"); // the level's tutorial was played
        LevelScreen.LoadLevel(level);
        Scenes.Load(Common.GamePlay);
        Frames(1);
        return Singleton<GameManage>.Instance;
    }

    /// <summary>
    /// Station names are relative to Canvas/GameManage, so Tap("Fish") taps Canvas/GameManage/Fish.
    /// </summary>
    internal static void Tap(string item) { Program.Tap("Canvas/GameManage/" + item); }

    internal static void Tap(GameObject go)
    {
        string path = go.name;
        // Prefixes each ancestor's name up to the root, so a popup nested under
        // Canvas/GameManage/Customer yields "Canvas/GameManage/Customer/Popup"; a root object
        // yields only its own name.
        for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
        Program.Tap(path);
    }

    /// <summary>
    /// n follows spawn order in GameSetting.LstCustomerCreate, so Customer(1) is the second
    /// customer created in the level.
    /// </summary>
    internal static CustomerObject Customer(int n) { return GameSetting.LstCustomerCreate[n].GetComponent<CustomerObject>(); }

    /// <summary>
    /// Tests compare customers' and the chef's anchored positions with entries of the map's node
    /// list, whose index differs between screen shapes.
    /// </summary>
    internal static Vector2 Node(int n) { return Singleton<Map>.Instance.LstNodePostion[n]; }

    internal static HandFood Hands() { return Singleton<GameManage>.Instance.ObjCharacter._handFood; }

    /// <summary>What a hand shows: its plate model, else its sprite; "" when empty.</summary>
    internal static string Held(GameObject hand)
    {
        if (!hand.activeSelf) return "";
        // Child 0 is the food image; when it is inactive, child 1 is read instead and the
        // "(Clone)" suffix of instantiated objects is dropped, so "Fish_Food2_1(Clone)" reads as
        // "Fish_Food2_1".
        Transform food = hand.transform.GetChild(0);
        return food.gameObject.activeSelf ? food.GetComponent<UnityEngine.UI.Image>().sprite.name : hand.transform.GetChild(1).name.Replace("(Clone)", "");
    }

    /// <summary>Taps the stations in turn, letting the chef walk to each.</summary>
    internal static void Visit(params string[] stations)
    {
        foreach (string station in stations)
        {
            Tap(station);
            // Two seconds per stop lets the chef reach the station and act before the next tap is
            // made.
            EngineLoop.Run(2);
        }
    }

    /// <summary>Runs frames until the condition holds; fails after the given seconds.</summary>
    internal static void Until(System.Func<bool> done, float seconds)
    {
        // Time is summed from EngineLoop.FrameTime, not the wall clock, and the condition is
        // checked before each step; a condition already true runs no frame, and with a 0.5 s frame
        // and 5 seconds at most ten steps run before the assertion fails.
        for (float t = 0; !done(); t += (float)EngineLoop.FrameTime)
        {
            Assert.True(t < seconds, "not within " + seconds + " s");
            EngineLoop.Step();
        }
    }

    /// <summary>
    /// Runs on both screen shapes because queue and seat nodes differ between them.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void CustomersQueueWithOrderBubbleAndAreSeatedAtBarAndTable(bool tablet)
    {
        GameManage manage = Play(42, tablet);
        EngineLoop.Run(10);
        CustomerObject bar = Customer(0), table = Customer(1);
        Assert.True(bar.isWait && bar.StatusPopup.activeSelf);
        Assert.Equal(Node(tablet ? 150 : 146), bar.RtfCustomer.anchoredPosition);
        // Choosing a customer is a tap on its status popup followed by a tap on the seat.
        Tap(bar.StatusPopup);
        Tap("Bar1");
        EngineLoop.Run(3);
        Assert.Equal(Node(tablet ? 92 : 91).x, bar.RtfCustomer.anchoredPosition.x);
        // Item 16 is the one the win test maps to Bar1; it is locked once the bar customer takes
        // the seat.
        Assert.True(manage.LstItemClick[16].IsLock);
        Assert.Equal(new[] { 5 }, bar.ProductID);
        Assert.Equal(Node(tablet ? 150 : 146), table.RtfCustomer.anchoredPosition);
        Tap(table.StatusPopup);
        Tap("Table1");
        EngineLoop.Run(3);
        // A table customer is reparented under the table's item, while the bar customer is only
        // checked by its x position.
        Assert.Same(manage.LstItemClick[20].transform, table.transform.parent);
        Assert.Equal(new[] { 5, 1 }, table.ProductID);
        Assert.True(table.StatusObj.BubbleOrder.activeSelf);
    }

    [Fact]
    public void ABarSeatOrAStationThatRefusesTheChosenCustomerLowersItsHand()
    {
        Play(43);
        // Waits for two customers so the second, a table customer, is the one offered the wrong
        // places.
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject table = Customer(1);
        Tap(table.StatusPopup);
        Tap("Bar1");
        // Bar1 refuses this customer, so its raised hand drops back to idle-normal; tapping a food
        // station instead of a seat has the same result.
        Assert.Equal("idle-normal", table.ObjSkeleton.AnimationName);
        Tap(table.StatusPopup);
        Tap("Fish");
        Assert.Equal("idle-normal", table.ObjSkeleton.AnimationName);
    }

    [Fact]
    public void FishCooksOnThePanAndVegetablesThenSauceFinishIt()
    {
        // Upgrade levels must be stored before Play, since the expected plate names depend on
        // them.
        PlayerPrefs.SetInt("Fish_Up", 2);
        PlayerPrefs.SetInt("Fish_Vegie_Up", 3);
        Play(41);
        Visit("Fish");
        ClockManage pan = Kit.Find("Canvas/GameManage/FishPan/Clock1").GetComponent<ClockManage>();
        Assert.True(pan.gameObject.activeSelf && !pan.isComplete);
        EngineLoop.Run(Common.TimeCookFish);
        Assert.True(pan.isComplete);
        Visit("FishPan");
        Assert.Equal("Fish_Food1_2", Held(Hands().HandLeft));
        // After pickup the pan's clock is expected to be neither complete nor flagged isNull.
        Assert.False(pan.isComplete || pan.isNull);
        Visit("Vegie");
        Assert.Equal("Fish_Food2_6", Held(Hands().HandLeft));
        Visit("Sauce");
        Assert.Equal("Fish_Food32_31", Held(Hands().HandLeft));
    }

    [Fact]
    public void LobsterCooksAndLemonThenSaladFinishItOnTheTablet()
    {
        Play(41, true);
        Visit("Lobster");
        EngineLoop.Run(Common.TimeCookLobster);
        Visit("LobsterPan", "Lemon");
        Assert.Equal("Lobster_Food2_1", Held(Hands().HandLeft));
        Visit("Salad");
        Assert.Equal("Lobster_Food31_11", Held(Hands().HandLeft));
        // Sauce does not apply to the lobster plate, so the held name is unchanged.
        Visit("Sauce");
        Assert.Equal("Lobster_Food31_11", Held(Hands().HandLeft));
    }

    [Fact]
    public void SoupFromThePotsTrayAndADrinkFromTheMachine()
    {
        Play(41);
        Visit("SoupPot");
        EngineLoop.Run(Common.TimeCookSoup);
        // One cook fills only the first of the three bowls.
        Assert.Equal(new[] { true, false, false }, new[] { 1, 2, 3 }.Select(i => Kit.Find("Canvas/GameManage/SoupTray/Bowl" + i).activeSelf));
        // The soup lands in the left hand and the cup in the right, and taking the soup hides
        // Bowl1 again.
        Visit("SoupTray", "Cup1");
        Assert.Equal("Seafood/Soup", Held(Hands().HandLeft));
        Assert.Equal("Seafood/Up1/Cup1", Held(Hands().HandRight));
        Assert.False(Kit.Find("Canvas/GameManage/SoupTray/Bowl1").activeSelf);
    }

    [Fact]
    public void AHoldingBarKeepsAPlateWhileTheChefFetchesASnack()
    {
        Play(41);
        Visit("Fish");
        EngineLoop.Run(Common.TimeCookFish);
        // Parking the plate at BarWait1 empties the left hand and puts a clone of it under the
        // holding bar.
        Visit("FishPan", "Vegie", "BarWait1");
        Assert.Equal("", Held(Hands().HandLeft));
        Assert.NotNull(Kit.Find("Canvas/GameManage/BarWait1/Fish_Food2_1(Clone)"));
        // Returning to BarWait1 with a snack in the left hand puts the parked plate in the right
        // hand, and Sauce then finishes that right-hand plate.
        Visit("Snack", "BarWait1", "Sauce");
        Assert.Equal("Seafood/Snack", Held(Hands().HandLeft));
        Assert.Equal("Fish_Food31_11", Held(Hands().HandRight));
        Assert.Null(Kit.Find("Canvas/GameManage/BarWait1/Fish_Food2_1(Clone)"));
    }

    [Fact]
    public void BinThrowsTheLeftDishAwayForThreeCoinsAndTheRightOneMovesLeft()
    {
        Play(41);
        EngineLoop.Run(Common.TimeCookCoca);
        // Cheese goes left and the cup right; the bin throws the left dish away, coins drop to -3,
        // and the cup moves left with the left type becoming SODA.
        Visit("Cheese", "Cup1", "Bin");
        Assert.Equal(-3, GameSetting.Current_Coins);
        Assert.True(GameSetting.isItemRecebin);
        Assert.Equal("Seafood/Up1/Cup1", Held(Hands().HandLeft));
        Assert.Equal("", Held(Hands().HandRight));
        Assert.Equal(TypeFoodLeft.SODA, Hands().TypeLeft);
    }

    [Fact]
    public void BurntFishIsThrownOffThePanByADoubleTapForThreeCoinsAndThePanCooksAgain()
    {
        GameManage manage = Play(41);
        Visit("Fish");
        // The first clock of item 2's pan controller is the one the fish goes into.
        ClockManage pan = manage.LstItemClick[2]._controPan.LstClock[0];
        EngineLoop.Run(Common.TimeCookFish + Common.TimeBurntFish);
        Assert.True(GameSetting.isItemFire);
        Assert.Equal("SprBurnt", pan.ImgProduct.sprite.name);
        // Two taps with no frame run between them count as the double tap that throws the burnt
        // fish away.
        Tap("FishPan");
        Tap("FishPan");
        EngineLoop.Run(2);
        Assert.Equal(-3, GameSetting.Current_Coins);
        Assert.False(pan.ImgProduct.gameObject.activeSelf);
        Visit("Fish");
        Assert.Equal("SprRaw", pan.ImgProduct.sprite.name);
        Assert.True(pan.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ServedBarCustomerPaysAtItsSeatTableCustomerAtTheDesk(bool tablet)
    {
        Play(43, tablet);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject bar = Customer(0), table = Customer(1);
        Tap(bar.StatusPopup);
        Tap("Bar2");
        Tap(table.StatusPopup);
        Tap("Table1");
        Visit("Fish");
        EngineLoop.Run(Common.TimeCookFish);
        Visit("FishPan", "Vegie");
        Tap(bar.StatusPopup);
        // The bar customer pays at its seat: 11 coins within 4 seconds, with the coin popup at a
        // position that depends on the screen shape.
        Until(() => GameSetting.Current_Coins == 11, 4);
        Assert.Equal(tablet ? new Vector3(-309, -38, 0) : new Vector3(-346, 25, 0), Kit.Find("Canvas/PlusCoins(Clone)").transform.localPosition);
        Until(() => bar.MoveTarget == Target.DONTSERVE, 1);
        Visit("Lobster");
        EngineLoop.Run(Common.TimeCookLobster);
        // Lemon, salad and cheese complete the table's two-item order, and one tap on the customer
        // hands over both.
        Visit("LobsterPan", "Lemon", "Salad", "Cheese");
        Tap(table.StatusPopup);
        EngineLoop.Run(2);
        Assert.Empty(table.ProductID);
        Assert.Equal("", Held(Hands().HandLeft) + Held(Hands().HandRight));
        Until(() => table.BubblePayment.activeSelf, 15);
        // Coins stay at 11 until the cashier is tapped, because a table customer pays at the desk.
        Assert.Equal(11, GameSetting.Current_Coins);
        Tap("Cashier");
        Until(() => !table.BubblePayment.activeSelf, 5);
        Assert.Equal(tablet ? new Vector3(340, -61, 0) : new Vector3(437, -61, 0), Kit.Find("Canvas/PlusCoins(Clone)").transform.localPosition);
        Assert.Equal(15, table.PriceFood);
        // Total is the bar's 11, the food price 15 and whatever tip the customer gave.
        Assert.Equal(11 + 15 + table._coinsTIP, GameSetting.Current_Coins);
    }

    [Fact]
    public void ATableTapServesTheLeastPatientChairFirstAndTheOtherChairWhatIsLeft()
    {
        Play(42);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject first = Customer(1);
        Tap(first.StatusPopup);
        Tap("Table1");
        Until(() => GameSetting.LstCustomerCreate.Count == 4 && Customer(3).isWait, 25);
        CustomerObject second = Customer(3);
        Tap(second.StatusPopup);
        Tap("Table1");
        Visit("Lobster");
        EngineLoop.Run(Common.TimeCookLobster);
        Visit("LobsterPan", "Snack", "Table1");
        // The chair that waited longest keeps only item 1 and the other only item 5, with both
        // hands empty, so one table tap delivered a dish to each chair.
        Assert.Equal(new[] { 1 }, first.ProductID);
        Assert.Equal(new[] { 5 }, second.ProductID);
        Assert.Equal("", Held(Hands().HandLeft) + Held(Hands().HandRight));
    }

    [Fact]
    public void ATableCustomerOrdersAnExtraDishAfterEating()
    {
        Play(45);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject table = Customer(1);
        Tap(table.StatusPopup);
        Tap("Table1");
        Visit("Fish", "SoupPot");
        EngineLoop.Run(Common.TimeCookFish);
        Visit("FishPan", "Vegie", "Sauce", "SoupTray", "Table1");
        // After eating, the order turns into the single item 3 within 5 seconds.
        Until(() => table.ProductID.SequenceEqual(new[] { 3 }), 5);
    }

    [Fact]
    public void PatienceRunsOutTheCustomerLeavesHungryAndTheLineMovesUp()
    {
        Play(41);
        EngineLoop.Run(6);
        CustomerObject first = Customer(0), second = Customer(1);
        EngineLoop.Run(20);
        Assert.Equal("Yellow", first.StatusObj.TimeLest.TimeBar.sprite.name);
        EngineLoop.Run(21);
        Assert.Equal(Target.DONTSERVE, first.MoveTarget);
        // The second customer takes the front node as soon as the first gives up, but isHungry
        // stays false until the first has left.
        Assert.Equal(Node(146), second.RtfCustomer.anchoredPosition);
        Assert.False(GameSetting.isHungry);
        EngineLoop.Run(6);
        // Assert.False on a Unity object is true once it has been destroyed.
        Assert.False(first);
        Assert.True(GameSetting.isHungry);
    }

    [Fact]
    public void ThreeHappyBarCustomersReachTheThirdStarAndWinTheLevel()
    {
        GameManage manage = Play(41);
        foreach (string seat in new[] { "Bar1", "Bar2", "Bar1" })
        {
            Until(() => manage.LstCustomerWait.Count > 0 && manage.LstCustomerWait[0].GetComponent<CustomerObject>().isWait, 15);
            CustomerObject customer = manage.LstCustomerWait[0].GetComponent<CustomerObject>();
            // Waits for the seat's item to unlock in case the previous customer still sits there;
            // Bar1 is item 16 and Bar2 item 17.
            Until(() => !manage.LstItemClick[seat == "Bar1" ? 16 : 17].IsLock, 5);
            Tap(customer.StatusPopup);
            Tap(seat);
            Visit("Fish");
            EngineLoop.Run(Common.TimeCookFish);
            Visit("FishPan");
            Tap(customer.StatusPopup);
            // The target is computed before waiting, so each pass expects 9 more than the coins so
            // far: 9, 18, then 27.
            int coins = GameSetting.Current_Coins + 9;
            Until(() => GameSetting.Current_Coins == coins, 5);
        }
        Until(() => manage._GameWin.gameObject.activeSelf, 30);
        Assert.Equal(27, GameSetting.Current_Coins);
    }

    [Fact]
    public void Drinks_TheSecondCupOfAThreeCupMachineGivesADrink()
    {
        // At machine level 3 there is a Cup2, and it yields the same cup sprite as Cup1.
        PlayerPrefs.SetInt("Machine_Soda_Up", 3);
        Play(41);
        EngineLoop.Run(Common.TimeCookCoca);
        Visit("Cup2", "Cheese");
        Assert.Equal("Seafood/Up1/Cup1", Held(Hands().HandLeft));
        Assert.Equal("Seafood/Cheese", Held(Hands().HandRight));
    }

    [Fact]
    public void LoadItem_EachStationTakesTheSizeOfItsUpgradedPicture()
    {
        PlayerPrefs.SetInt("Pan_Lobster_Up", 2);
        // Registering a sprite at the Up2 path makes item 5 load it at upgrade 2, taking both its
        // name and its 180x90 size.
        Resources.Register("Seafood/Up2/Pan_Lobster", new Sprite { name = "Pan_Lobster2", size = new Vector2(180, 90) });
        GameManage manage = Play(41);
        Assert.Equal("Pan_Lobster2", manage.LstItem[5].sprite.name);
        Assert.Equal(new Vector2(180, 90), manage.LstItem[5].rectTransform.sizeDelta);
    }
}
