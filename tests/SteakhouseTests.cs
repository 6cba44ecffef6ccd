/*
 * Runs steakhouse levels with the helpers imported from SeafoodTests through using static, so
 * Play, Tap, Visit, Until, Held, Customer and Node behave the same here. Left and Right read the
 * chef's two hands, and Sprite reads the picture of an Image under Canvas/GameManage. Tests check
 * station pictures as well as held dishes. They cover queueing and seating, cooking and plating
 * chains, holding bars, the bin, payment, patience, walking and follow-up orders.
 */
using System.Linq;
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static SeafoodTests;

/// <summary>Restaurant 3 (steakhouse) levels, opened as the map's play button does (no life spent).</summary>
public class SteakhouseTests : EngineTest
{
    static GameObject Left() { return Hands().HandLeft; }

    static GameObject Right() { return Hands().HandRight; }

    /// <summary>
    /// The path is relative to Canvas/GameManage, as for Tap.
    /// </summary>
    static string Sprite(string path) { return Kit.Find("Canvas/GameManage/" + path).GetComponent<Image>().sprite.name; }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void CustomersQueueWithOrderBubbleAndAreSeatedAtBarAndTable(bool tablet)
    {
        GameManage manage = Play(86, tablet);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject bar = Customer(0), table = Customer(1);
        Assert.Equal(Node(tablet ? 155 : 152), bar.RtfCustomer.anchoredPosition);
        Assert.Equal("Order/Steakhouse/order_bar", bar.StatusObj.ImgProduct.sprite.name);
        Tap(bar.StatusPopup);
        Tap("Bar1");
        Tap(table.StatusPopup);
        Tap("Table1");
        EngineLoop.Run(3);
        Assert.Equal(Node(tablet ? 64 : 91).x, bar.RtfCustomer.anchoredPosition.x);
        // Here Bar1 locks item 9 and Table1 is item 15, not the seafood indices.
        Assert.True(manage.LstItemClick[9].IsLock);
        Assert.Equal(new[] { 8 }, bar.ProductID);
        Assert.Same(manage.LstItemClick[15].transform, table.transform.parent);
        Assert.Equal(new[] { 1, 13 }, table.ProductID);
        Assert.True(table.StatusObj.BubbleOrder.activeSelf);
    }

    [Fact]
    public void SteakCooksAndAsparagusCornAndSauceArePlatedOnceEach()
    {
        GameManage manage = Play(86);
        Visit("Meat");
        EngineLoop.Run(Common.TimeCookBittet);
        // Item 11 is the steak pan, whose clock completes after exactly the cook time.
        Assert.True(manage.LstItemClick[11]._clock.isComplete);
        Visit("SteakPan1");
        Assert.Equal("Steakhouse/Up1/Bittet_Food", Held(Left()));
        Assert.False(manage.LstItemClick[11]._clock.isNull);
        // A second asparagus tap still leaves Bittet1, so each topping is added only once.
        Visit("Asparagus", "Asparagus");
        Assert.Equal("Bittet1", Held(Left()));
        Visit("Corn");
        Assert.Equal("Bittet3", Held(Left()));
        Visit("SteakSauce");
        Assert.Equal("Bittet7", Held(Left()));
    }

    [Fact]
    public void ChickenCooksAndKetchupPotatoAndLettuceArePlatedOnTheTablet()
    {
        Play(86, true);
        Visit("Chicken");
        EngineLoop.Run(Common.TimeCookDuiga);
        Visit("ChickenPan1", "Ketchup");
        Assert.Equal("Duiga4", Held(Left()));
        Visit("Potato");
        Assert.Equal("Duiga5", Held(Left()));
        Visit("Lettuce");
        Assert.Equal("Duiga7", Held(Left()));
    }

    [Fact]
    public void ACakeADrinkFromTheMachineAndSoupFromThePotsTray()
    {
        Play(86);
        Visit("Cake", "SoupPot");
        EngineLoop.Run(Common.TimeCookSoupSH);
        Assert.Equal(new[] { true, false, false }, new[] { 1, 2, 3 }.Select(i => Kit.Find("Canvas/GameManage/SoupTray/Bowl" + i).activeSelf));
        // Taking a drink turns Cup1's picture to cup0 until it refills.
        Tap("DrinkTray");
        EngineLoop.Run(1);
        Assert.Equal("Steakhouse/kem", Held(Left()));
        Assert.Equal("Steakhouse/Up1/cup1", Held(Right()));
        Assert.Equal("Steakhouse/Up1/cup0", Sprite("DrinkTray/Cup1"));
        Visit("SoupTray");
        // With both hands full the bowl stays on the tray while the cup refills; once the bin
        // frees a hand the soup goes to the right hand.
        Assert.True(Kit.Find("Canvas/GameManage/SoupTray/Bowl1").activeSelf);
        Assert.Equal("Steakhouse/Up1/cup1", Sprite("DrinkTray/Cup1"));
        Visit("Bin", "SoupTray");
        Assert.Equal("Steakhouse/Soup", Held(Right()));
    }

    [Fact]
    public void AHoldingBarKeepsAPlainSteakWhileTheChefFetchesADrinkThenAPlate()
    {
        Play(86);
        Visit("Meat");
        EngineLoop.Run(Common.TimeCookBittet);
        Visit("SteakPan1", "BarWait1");
        Assert.Equal("", Held(Left()));
        Assert.Equal("Steakhouse/Up1/Bittet_Food", Sprite("BarWait1/Food"));
        // Returning with a drink in the left hand puts the steak in the right, where asparagus is
        // added; parking again leaves a Bittet1 clone on the bar, and corn goes on it after it is
        // collected.
        Visit("DrinkTray", "BarWait1", "Asparagus");
        Assert.Equal("Steakhouse/Up1/cup1", Held(Left()));
        Assert.Equal("Bittet1", Held(Right()));
        Visit("BarWait1");
        Assert.Equal("", Held(Right()));
        Assert.NotNull(Kit.Find("Canvas/GameManage/BarWait1/Bittet1(Clone)"));
        Visit("BarWait1", "Corn");
        Assert.Equal("Bittet3", Held(Right()));
    }

    [Fact]
    public void ACakeTakenAfterParkingAChickenLeavesTheChickensPlatingStepsToIt()
    {
        Play(86);
        Visit("Chicken");
        EngineLoop.Run(Common.TimeCookDuiga);
        // After the cake, the chicken comes back to the right hand and ketchup still goes onto it,
        // not onto the cake.
        Visit("ChickenPan1", "BarWait1", "Cake", "BarWait1", "Ketchup");
        Assert.Equal("Steakhouse/kem", Held(Left()));
        Assert.Equal("Duiga4", Held(Right()));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ServedBarCustomerPaysAtItsSeatTableCustomerAtTheDesk(bool tablet)
    {
        Play(85, tablet);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject bar = Customer(0), table = Customer(1);
        Tap(bar.StatusPopup);
        Tap("Bar2");
        Tap(table.StatusPopup);
        Tap("Table1");
        Visit("Chicken");
        EngineLoop.Run(Common.TimeCookDuiga);
        Visit("ChickenPan1", "Potato");
        Tap(bar.StatusPopup);
        Until(() => GameSetting.Current_Coins == 11, 5);
        Assert.Equal(tablet ? new Vector3(-319, -86, 0) : new Vector3(-370, 25, 0), Kit.Find("Canvas/PlusCoins(Clone)").transform.localPosition);
        Visit("Meat");
        EngineLoop.Run(Common.TimeCookBittet);
        Visit("SteakPan1", "Asparagus", "Corn", "Table1");
        Assert.Empty(table.ProductID);
        Until(() => table.BubblePayment.activeSelf, 15);
        Tap("Cashier");
        Until(() => !table.BubblePayment.activeSelf, 5);
        Assert.Equal(tablet ? new Vector3(354, -90, 0) : new Vector3(475, -11, 0), Kit.Find("Canvas/PlusCoins(Clone)").transform.localPosition);
        Assert.Equal(11, table.PriceFood);
        // Total is the bar's 11, the food price 11 and the tip.
        Assert.Equal(11 + 11 + table._coinsTIP, GameSetting.Current_Coins);
    }

    [Fact]
    public void BinThrowsTheLeftDishAwayForThreeCoinsAndThePlainChickenMovesLeftAtItsSize()
    {
        Play(86);
        Visit("Chicken");
        EngineLoop.Run(Common.TimeCookDuiga);
        // Drink on the left, plain chicken on the right; the bin throws the drink away and the
        // chicken moves left at the same child scale.
        Visit("DrinkTray", "ChickenPan1");
        Vector3 size = Right().transform.GetChild(0).localScale;
        Visit("Bin");
        Assert.Equal(-3, GameSetting.Current_Coins);
        Assert.True(GameSetting.isItemRecebin);
        Assert.Equal("Steakhouse/Up1/Duiga_Food", Held(Left()));
        Assert.Equal(size, Left().transform.GetChild(0).localScale);
        Assert.Equal(TypeFoodLeft.CHICKEN, Hands().TypeLeft);
        Assert.Equal("", Held(Right()));
    }

    [Fact]
    public void PatienceRunsOutTheCustomerLeavesHungryAndTheLineMovesUp()
    {
        Play(86);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject first = Customer(0), second = Customer(1);
        // Waits at most GameSetting.TIME_CUS seconds; the patience bar shows Red when the customer
        // gives up.
        Until(() => first.MoveTarget == Target.DONTSERVE, GameSetting.TIME_CUS);
        Assert.Equal("Red", first.StatusObj.TimeLest.TimeBar.sprite.name);
        Until(() => second.RtfCustomer.anchoredPosition == Node(152), 2);
        Until(() => !first, 10);
        Assert.True(GameSetting.isHungry);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Walk_EveryStationAndTableTapEndsWhereTheChefWorks(bool tablet)
    {
        GameManage manage = Play(86, tablet);
        // Every station and both tables are tapped with no frame between them, so the walk targets
        // queue up; the chef must finish all of them, leave no CheckClick marker and stop at a
        // node that depends on the screen shape.
        foreach (ItemClick item in manage.LstItemClick) Tap(item.gameObject);
        Tap("Table1");
        Tap("Table2");
        Until(() => manage.ListId.Count == 0, 60);
        Assert.DoesNotContain(manage.LstItemClick, item => item.CheckClick.activeSelf);
        Assert.Equal(Node(tablet ? 158 : 131), manage.ObjCharacter.RtfCharacter.anchoredPosition);
    }

    [Fact]
    public void Bubble_AnExtraSteakAfterADrinkIsShownOnItsPlate()
    {
        Play(86);
        Until(() => GameSetting.LstCustomerCreate.Count == 2 && Customer(1).isWait, 15);
        CustomerObject table = Customer(1);
        Tap(table.StatusPopup);
        Tap("Table1");
        Visit("Chicken");
        EngineLoop.Run(Common.TimeCookDuiga);
        // Once the chicken with its toppings and the drink are served, the order becomes item 8
        // and the steak's plate image is shown in the bubble.
        Visit("ChickenPan1", "Potato", "Ketchup", "DrinkTray", "Table1");
        Until(() => table.ProductID.SequenceEqual(new[] { 8 }), 5);
        Assert.True(table.StatusObj._disk1.GetComponent<Image>().enabled);
    }
}
