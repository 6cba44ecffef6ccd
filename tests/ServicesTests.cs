/*
 * Checks the map screen's service hooks: analytics events collected in AnalyticsLog, logging of a
 * push-notification body, the heart popup's scale animation and delivery of a paid pack. Each test
 * opens the map through MapTest, taps by scene path and inspects the logged events, the console
 * output, panel scales or texts.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using UnityEngine.Analytics;
using Xunit;

public class ServicesTests : MapTest
{
    [Fact]
    public void MapReportsFirstInteractionOnceScreenVisitsAndStoreActions()
    {
        Open();
        Open();
        // Opening twice must give one first_interaction but two screen_visit events.
        Assert.Single(AnalyticsLog.Events, e => e.Name == "first_interaction" && (string)e["action_id"] == "Map");
        Assert.Equal(2, AnalyticsLog.Events.Count(e => e.Name == "screen_visit" && (string)e["screen_name"] == "Map"));
        Program.Tap("Canvas/TopBarMap/Coins/BtnAdd");
        Program.Tap("Canvas/Shop/TabCoin/BtnBuy");
        Assert.Contains(AnalyticsLog.Events, e => e.Name == "store_opened" && (StoreType)e["type"] == StoreType.Premium);
        // The most recent event must name the coin pack, and the purchase loading screen must be
        // showing.
        Assert.Equal("coin_pack", AnalyticsLog.Events.Last()["item_id"]);
        Assert.True(Shown("Canvas/Shop/LoadingIAP"));
    }

    [Fact]
    public void PushNotificationBodyIsLogged()
    {
        Open();
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is restored in finally so a failing assertion does not leave later tests
        // writing into this StringWriter.
        Console.SetOut(output);
        try { Assert.True(OneSignal.DeliverNotification("Lunch rush!")); }
        finally { Console.SetOut(console); }
        Assert.Contains("PUSH MESS = Lunch rush!", output.ToString());
    }

    [Fact]
    public void PopupGrowsShrinksOnTapAndCloseButtonHidesAtOnce()
    {
        Lives(3, 100);
        Open();
        Transform panel = Kit.Find("Canvas/PopupHeart/Panel").transform;
        Program.Tap("Canvas/TopBarMap/Heart/BtnAdd");
        Assert.True(Kit.Find("AudioManage/Music").GetComponent<AudioSource>().isPlaying);
        // A scale below 1 just after the tap shows the grow has started; it reaches full size by
        // 0.3 s.
        Assert.True(panel.localScale.x < 1);
        EngineLoop.Run(0.3f);
        Assert.Equal(Vector3.one, panel.localScale);
        Program.Tap("Canvas/PopupHeart/Panel");
        EngineLoop.Run(0.1f);
        // 0.1 s into the close it is mid-shrink and 0.2 s later inactive, while BtnClose hides the
        // popup at once.
        Assert.InRange(panel.localScale.x, 0.01f, 0.99f);
        EngineLoop.Run(0.2f);
        Assert.False(panel.gameObject.activeSelf);

        Program.Tap("Canvas/TopBarMap/Heart/BtnAdd");
        Program.Tap("Canvas/PopupHeart/Panel/BtnClose");
        Assert.False(Shown("Canvas/PopupHeart"));
    }
    [Fact]
    public void APaidPackIsGivenAndReportedBought()
    {
        Open();
        Program.Tap("Canvas/TopBarMap/Gems/BtnAdd");
        Program.Tap("Canvas/Shop/TabGem/BtnBuy");
        Assert.DoesNotContain(AnalyticsLog.Events, e => e.Name == "item_acquired");
        // IsPaid approves every id for this tap only and is reset in finally so other tests see
        // unpaid purchases.
        UnityEngine.Purchasing.StoreStandIn.IsPaid = id => true;
        try { Program.Tap("Canvas/Shop/TabGem/BtnBuy"); }
        finally { UnityEngine.Purchasing.StoreStandIn.IsPaid = id => false; }
        Assert.Equal("gem_pack", AnalyticsLog.Events.Last()["item_id"]);
        Assert.Equal(ShopController.GemPack, GameConstan.GetGem());
        Assert.Equal("" + ShopController.GemPack, Text("Canvas/TopBarMap/Gems/TxtGems"));
    }
}
