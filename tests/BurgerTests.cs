/*
 * Drives restaurant 1's GamePlay scene frame by frame and checks customers, seating, cooking
 * stations, serving, payment and patience through taps on hierarchy paths. Each test opens a level
 * with Open and then uses Until to step the engine until a scene condition holds, failing if that
 * takes longer than a budget of simulated seconds. Helpers build paths under Room and find spawned
 * customers by their clone names, so Customer(n) turns null once that customer's object is gone.
 * SeatFirstTwo and Burger chain the common steps: seating two customers, then cooking and
 * assembling a burger in the chef's hand.
 */
using System;
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Restaurant 1 (scene GamePlay): customers, seats, stations, serving, paying and patience, through the example's scene and taps.</summary>
public class BurgerTests : EngineTest
{
    /// <summary>
    /// Every path given to Tap, Get and Select is relative to this prefix.
    /// </summary>
    const string Room = "Canvas/GamePlay/";

    static void Open(int level, bool tablet = false)
    {
        // Setting the screen size before the scene loads lets GamePlay pick its tablet layout,
        // which the tests read back through GameSetting.isSceneIPAD.
        if (tablet)
        {
            Screen.width = 2048;
            Screen.height = 1536;
        }
        PlayerPrefs.SetString("TutorialHC", "ok"); // level 1's tutorial was played
        // The level is chosen before GamePlay loads so that the scene starts with that level
        // already set.
        LevelScreen.LoadLevel(level);
        Scenes.Load(Common.GamePlay);
    }

    static void Tap(string path) { Program.Tap(Room + path); }

    static T Get<T>(string path) where T : Component
    {
        // A missing object gives null instead of a component, so the helpers can poll for
        // customers that are not spawned yet or are already removed.
        GameObject go = Kit.Find(Room + path);
        return go == null ? null : go.GetComponent<T>();
    }

    /// <summary>
    /// Customers are instantiated clones named CustomerN(Clone) under LstCustomer, with n counting
    /// in order of arrival.
    /// </summary>
    static CustomerObject Customer(int n) { return Get<CustomerObject>("LstCustomer/Customer" + n + "(Clone)"); }

    /// <summary>
    /// Waiting is false both before customer n exists and after it has left.
    /// </summary>
    static bool Waiting(int n) { return Customer(n) != null && Customer(n).isWait; }

    static void Select(int n) { Program.Tap(Room + "LstCustomer/Customer" + n + "(Clone)/Status/Popup"); }

    /// <summary>Runs frames until the condition holds; fails after the given seconds.</summary>
    static void Until(Func<bool> done, float seconds)
    {
        // The condition is checked before each step, so a condition that is already true costs no
        // frames; t adds the engine's frame time on each step, so the limit is in game seconds,
        // not wall-clock time.
        for (float t = 0; !done(); t += (float)EngineLoop.FrameTime)
        {
            Assert.True(t < seconds, "not within " + seconds + " s");
            EngineLoop.Step();
        }
    }

    /// <summary>
    /// The sprite name of the food in the chef's left hand is how the tests read the burger's
    /// assembly stage.
    /// </summary>
    static string LeftHand() { return Get<HandFood>("Chef/Hands").FoodLeft.sprite.name; }

    /// <summary>Level 19's first customer (bar, burger with tomato) at bar seat 1, and the second
    /// (table, burger with lettuce and a snack) at table 1.</summary>
    static CustomerObject SeatFirstTwo()
    {
        // Waiting for customer 2 means both customers are in the queue before customer 1 is sent
        // to Bar1.
        Until(() => Waiting(2), 15);
        Select(1);
        Tap("Bar1");
        CustomerObject second = Customer(2);
        // Customer 2 is selected only after it has stopped moving.
        Until(() => !second.IsMoving, 3);
        Select(2);
        Tap("Table1");
        // A TAKEACHAIR target together with a visible popup means the customer has sat down and
        // shows its order, so callers can serve it straight away.
        Until(() => second.MoveTarget == Target.TAKEACHAIR && second.StatusPopup.activeInHierarchy, 5);
        return second;
    }

    /// <summary>The chef cooks a patty and puts it in a bun, then adds the given toppings.</summary>
    static void Burger(params string[] toppings)
    {
        Tap("Meat");
        // The patty can be taken only once the pan's clock reports it done.
        Until(() => Get<ProductObject>("BurgerPan")._clock.isComplete, 8);
        Tap("BurgerPan");
        Tap("Bun");
        foreach (string t in toppings) Tap(t);
        // The 1.5 s let the chef finish the walks and hand updates from the queued taps.
        EngineLoop.Run(1.5f);
    }

    [Fact]
    public void CustomersWalkInThroughTheDoorAndQueueWithBubbleAndPatience()
    {
        Open(19);
        EngineLoop.Run(4.7f);
        // The left door is at x -491 at 4.7 s and at -405 once customer 1 waits at path node 119.
        Assert.Equal(-491, Get<Transform>("DoorL").localPosition.x, 0);
        Until(() => Waiting(1), 3);
        Assert.Equal(-405, Get<Transform>("DoorL").localPosition.x, 0);
        Assert.Equal(BurgerScene.Node(119), Customer(1).transform.localPosition);
        Assert.Equal("Order/Burger/order_bar", Customer(1).StatusObj.ImgProduct.sprite.name);
        Until(() => Waiting(2), 10);
        Assert.Equal("Order/Burger/Chair", Customer(2).StatusObj.ImgProduct.sprite.name);
        // By the time customer 2 waits, customer 1's patience bar has drained somewhat but is
        // still above half.
        Assert.InRange(Customer(1).StatusObj.TimeLest.TimeBar.fillAmount, 0.5f, 0.95f);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void SeatedCustomersShowTheirOrderFromTheDatabase(bool tablet)
    {
        Open(19, tablet);
        CustomerObject second = SeatFirstTwo();
        // The bar seat's position depends on the layout: node 64 on the tablet screen and node 92
        // otherwise.
        Assert.Equal(GameSetting.isSceneIPAD ? BurgerScene.Node(64) : BurgerScene.Node(92), Customer(1).transform.localPosition);
        Assert.True(Get<ProductObject>("Bar1").isNull);
        Assert.Equal(new[] { 3 }, Customer(1).ProductID);
        Assert.Equal("Burger/Up1/hbg3", Customer(1).StatusObj.LstImgProduct2[0].sprite.name);
        // The second dish slot stays hidden for customer 1's one-item order and shows for customer
        // 2's two-item order.
        Assert.False(Customer(1).StatusObj._disk2.gameObject.activeSelf);
        Assert.Equal(Kit.Find(Room + "Chair1").transform, second.transform.parent);
        Assert.Equal(new[] { 2, 10 }, second.ProductID);
        Assert.Equal("Burger/Up1/snack", second.StatusObj.LstImgProduct2[1].sprite.name);
        Assert.True(second.StatusObj._disk2.gameObject.activeSelf);
    }

    [Fact]
    public void ASeatTappedWithoutSelectionOrTakenMovesNoOne()
    {
        Open(19);
        SeatFirstTwo();
        Until(() => Waiting(3), 20);
        Vector3 chef = Get<Transform>("Chef").localPosition;
        // First a chair is tapped with no customer selected, then customer 3 is selected and sent
        // to Bar1, which customer 1 already holds; neither tap may lock a seat, keep the
        // selection, move the customer or move the chef.
        Tap("Chair3");
        Select(3);
        Tap("Bar1");
        EngineLoop.Run(1);
        Assert.False(Get<ChairObject>("Chair3").IsLock);
        Assert.False(Singleton<GamePlay>.Instance.IsSelectedCustomer);
        Assert.Equal(Target.WAIT, Customer(3).MoveTarget);
        Assert.False(Customer(3).IsMoving);
        Assert.Equal(chef, Get<Transform>("Chef").localPosition);
    }

    [Fact]
    public void ASeatThatRefusesTheChosenCustomerLowersItsHand()
    {
        Open(19);
        Until(() => Waiting(1), 8);
        Select(1);
        Assert.Equal("idle-hand", Customer(1).ObjSkeleton.AnimationName);
        // Customer 1 is the bar customer, so the table chair refuses it and its raised hand goes
        // back to idle.
        Tap("Chair1");
        Assert.Equal("idle-normal", Customer(1).ObjSkeleton.AnimationName);
    }

    [Fact]
    public void AnUnservedCustomerLosesPatienceLeavesHungryAndTheQueueMovesUp()
    {
        Open(1);
        Until(() => Waiting(1), 8);
        // Patience runs in stages: sad just under half of the bar, angry just under a quarter,
        // then the DONTSERVE exit.
        Until(() => Customer(1).ObjSkeleton.AnimationName == "sad", 25);
        Assert.InRange(Customer(1).StatusObj.TimeLest.TimeBar.fillAmount, 0.45f, 0.5f);
        Until(() => Customer(1).ObjSkeleton.AnimationName == "angry", 12);
        Assert.InRange(Customer(1).StatusObj.TimeLest.TimeBar.fillAmount, 0.2f, 0.25f);
        Until(() => Customer(1).MoveTarget == Target.DONTSERVE, 12);
        // isHungry is set only once the leaving customer's object is gone, and customer 2 then
        // steps up to the head of the queue at node 119.
        Assert.False(GameSetting.isHungry);
        Until(() => Customer(1) == null, 8);
        Assert.True(GameSetting.isHungry);
        Assert.Equal(BurgerScene.Node(119), Customer(2).transform.localPosition);
    }

    [Fact]
    public void EachStationStepsTheBurgerInTheChefsHand()
    {
        Open(1);
        Tap("Meat");
        Until(() => Get<ProductObject>("BurgerPan")._clock.isComplete, 6);
        Tap("BurgerPan");
        EngineLoop.Run(0.5f);
        Assert.Equal("Burger/Up1/meat2", LeftHand());
        // Right after the patty is taken, the pan's clock is not yet reported empty.
        Assert.False(Get<ProductObject>("BurgerPan")._clock.isNull);
        Tap("Bun");
        EngineLoop.Run(0.5f);
        Assert.Equal("Burger/Up1/hbg2", LeftHand());
        Tap("Lettuce");
        EngineLoop.Run(0.5f);
        Assert.Equal("Burger/Up1/hbg4", LeftHand());
        Tap("Tomato");
        EngineLoop.Run(0.5f);
        Assert.Equal("Burger/Up1/hbg5", LeftHand());
    }

    [Fact]
    public void ABarCustomerServedPaysDishAndTipAtOnce()
    {
        Open(19);
        SeatFirstTwo();
        Burger("Tomato");
        Select(1);
        // An empty ProductID list means the whole order was served.
        Until(() => Customer(1).ProductID.Count == 0, 3);
        Assert.Equal("happy", Customer(1).ObjSkeleton.AnimationName);
        Until(() => Kit.Find("Canvas/PlusCoins(Clone)") != null, 3);
        Assert.Equal("+13", Kit.Find("Canvas/PlusCoins(Clone)").GetComponent<BonusController>().textCoin.text);
        EngineLoop.Run(2);
        Assert.Equal(Target.DONTSERVE, Customer(1).MoveTarget);
        // A bar customer pays at once: the +13 popup, the purse at 13 and the goal text 13/54 all
        // show the same sum.
        Assert.Equal(13, GameSetting.Current_Coins);
        Assert.Equal("13/54", TopBar.instance.txtGoal.text);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ATableCustomerEatsThenPaysAtTheDesk(bool tablet)
    {
        Open(19, tablet);
        CustomerObject second = SeatFirstTwo();
        Burger("Lettuce", "Snack");
        Tap("Table1");
        Until(() => second.ObjSkeleton.AnimationName == "eat", 5);
        Until(() => second.BubblePayment.activeSelf, 10);
        // A table customer eats first and pays nothing until the cashier is tapped, after which
        // the purse goes from 0 to 16.
        Assert.Equal(0, GameSetting.Current_Coins);
        Tap("Cashier");
        Until(() => !second.BubblePayment.activeSelf, 3);
        Assert.Equal(16, GameSetting.Current_Coins);
        Assert.Equal(Target.DONTSERVE, second.MoveTarget);
    }

    [Fact]
    public void AServedTableCustomerWithMoreToComeIsTheOneThatLooksHappy()
    {
        Open(19);
        CustomerObject second = SeatFirstTwo();
        Until(() => Waiting(4), 25);
        CustomerObject fourth = Customer(4);
        Select(4);
        Tap("Table1");
        Until(() => fourth.MoveTarget == Target.TAKEACHAIR && fourth.StatusPopup.activeInHierarchy, 5);
        Burger("Lettuce", "Cupcake");
        Tap("Table1");
        // Customers 2 and 4 both sit at Table1; customer 2's order drops from two items to one,
        // and only the customer who was served looks happy.
        Until(() => second.ProductID.Count == 1, 3);
        Assert.Equal("happy", second.ObjSkeleton.AnimationName);
        Assert.NotEqual("happy", fourth.ObjSkeleton.AnimationName);
    }

    [Fact]
    public void ATableCustomerMovedUpToTheDeskIsListedOnceForPayment()
    {
        Open(17);
        Until(() => Waiting(2), 15);
        CustomerObject second = Customer(2);
        Select(2);
        Tap("Table1");
        Until(() => Waiting(4), 25);
        CustomerObject fourth = Customer(4);
        Select(4);
        Tap("Table2");
        Until(() => fourth.MoveTarget == Target.TAKEACHAIR && fourth.StatusPopup.activeInHierarchy, 5);
        Burger("Tomato");
        Tap("Table1");
        Burger("Lettuce");
        Tap("Table2");
        Until(() => second.BubblePayment.activeSelf, 20);
        // Customer 2 waits at the desk with its payment bubble, so customer 4 queues behind it
        // with a PAYMENT target.
        Until(() => fourth.MoveTarget == Target.PAYMENT, 20);
        Tap("Cashier");
        Until(() => fourth.BubblePayment.activeSelf, 10);
        // After the first cashier tap, customer 4 moves up to the desk and must appear exactly
        // once in the payment list.
        Assert.Single(GameSetting.LstPaymentTable, c => c == fourth);
        Tap("Cashier");
        // Unity's == against null is true once the object has been destroyed, so this waits until
        // customer 4 has left.
        Until(() => fourth == null, 15);
        Assert.Empty(GameSetting.LstPaymentTable);
    }

    [Fact]
    public void FoodLeftOnThePanBurnsAndCannotBeTaken()
    {
        Open(1);
        Tap("Meat");
        ClockManage pan = Get<ProductObject>("BurgerPan")._clock;
        Until(() => pan.isComplete, 6);
        Assert.False(GameSetting.isItemFire);
        // Food left on the pan after it is done stops counting as complete; only then is
        // isItemFire set and the burnt sprite shown.
        Until(() => !pan.isComplete, 7);
        Assert.True(GameSetting.isItemFire);
        Assert.Equal("SprBurnt", pan.ImgProduct.sprite.name);
        Tap("BurgerPan");
        EngineLoop.Run(1);
        // Tapping the burnt pan empties it and puts nothing in the chef's hand.
        Assert.False(Get<HandFood>("Chef/Hands").HandLeft.activeSelf);
        Assert.True(pan.isNull);
    }

    [Fact]
    public void FullHandsShowTheSignAndTheBinThrowsHeldFoodForThreeCoins()
    {
        Open(1);
        Tap("Snack");
        Tap("Cupcake");
        Tap("Coffee");
        EngineLoop.Run(2);
        // Taking snack, cupcake and coffee fills the chef's hands and shows the full-hands sign.
        Assert.True(Get<Transform>("Chef/FullHand").gameObject.activeSelf);
        Tap("Bin");
        EngineLoop.Run(1.5f);
        // The bin takes 3 coins from a fresh purse of 0, leaving the cupcake sprite muffin in the
        // left hand and the right hand empty.
        Assert.Equal(-3, GameSetting.Current_Coins);
        Assert.True(GameSetting.isItemRecebin);
        Assert.Equal("Burger/Up1/muffin", LeftHand());
        Assert.False(Get<HandFood>("Chef/Hands").HandRight.activeSelf);
        Assert.False(Get<Transform>("Chef/FullHand").gameObject.activeSelf);
    }

    [Fact]
    public void ADoubleTapThrowsFinishedFoodOffThePan()
    {
        Open(1);
        Tap("Meat");
        ClockManage pan = Get<ProductObject>("BurgerPan")._clock;
        Until(() => pan.isComplete, 6);
        Tap("BurgerPan");
        Tap("BurgerPan");
        // The second tap hides the food and charges the 3 coins at once, while the pan only
        // reports empty a second later.
        Assert.False(pan.ImgProduct.gameObject.activeSelf);
        Assert.False(pan.isNull);
        Assert.Equal(-3, GameSetting.Current_Coins);
        EngineLoop.Run(1);
        Assert.False(pan.isComplete);
        Assert.False(Get<HandFood>("Chef/Hands").HandLeft.activeSelf);
    }

    [Fact]
    public void WrongFoodIsRefusedWithItsSoundAlsoAfterAGoodServe()
    {
        Open(19);
        CustomerObject second = SeatFirstTwo();
        Burger("Tomato");
        Select(1);
        Until(() => Customer(1).ProductID.Count == 0, 3);
        // Customer 2 ordered a burger with lettuce and a snack, so the cupcake is refused: its
        // sound plays, both items stay ordered and the cupcake stays in hand.
        Tap("Cupcake");
        Tap("Table1");
        Until(() => second._audio.isPlaying, 4);
        Assert.Equal(2, second.ProductID.Count);
        Assert.Equal("Burger/Up1/muffin", LeftHand());
    }

    [Fact]
    public void TheChefKeepsWalkingWhenAnIdleMoodFallsDue()
    {
        Open(1);
        // After 14.9 s of idling, an idle mood falls due while the chef walks to Fries; each of
        // the next 10 frames must still show a walk animation.
        EngineLoop.Run(14.9f);
        Tap("Fries");
        for (int i = 0; i < 10; i++)
        {
            EngineLoop.Step();
            Assert.StartsWith("walk", Get<CharacterObject>("Chef").ObjSkeleton.AnimationName);
        }
    }
}
