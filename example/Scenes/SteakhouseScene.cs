// Restaurant 3 (steakhouse) of scene "GamePlay": the GameManage manager with its stations, seats and
// holding bar in LstItemClick in the order CharacterObject.SteakhouseStations.cs reads them, the station images
// LoadItem dresses (LstItem), two tables, the chef, the customers, the door, the walk grid and the
// no-fire boost's ManageItem (the rest as in the seafood restaurant). A station's button queues the
// chef with the row of Common's steakhouse route tables that ends at its spot (phone: 0 node 66 bar
// seats; 1 node 38 steak and its sides; 2 node 69 drinks, soup, cake, bin, holding bar; 3 node 41
// pans; 4 node 46 chicken and its sides; 5 node 74 cash desk; 6 and 7 nodes 131 and 120 the tables.
// Tablet: 39, 69, 41, 45, 73, 158, 149; its bar seats use row 1 and row 3 holds drinks to bin too).
using UnityEngine;
using UnityEngine.UI;
using static Example.BurgerScene;
using static Example.GamePlayScene;
using static Example.SeafoodScene;

namespace Example
{
    public static class SteakhouseScene
    {
        public static void Build(GameObject canvas)
        {
            bool ipad = GameSetting.isSceneIPAD;
            int bars = ipad ? 1 : 0, extras = ipad ? 3 : 2;
            var items = new (string name, TypeMovePos type, int row)[]
            {
                ("Cashier", TypeMovePos.PAYMENT, 5), ("Meat", TypeMovePos.POINT1, 1), ("Asparagus", TypeMovePos.POINT2, 1),
                ("Corn", TypeMovePos.POINT3, 1), ("SteakSauce", TypeMovePos.POINT4, 1), ("Chicken", TypeMovePos.POINT5, 4),
                ("Potato", TypeMovePos.POINT6, 4), ("Lettuce", TypeMovePos.POINT7, 4), ("Ketchup", TypeMovePos.POINT8, 4),
                ("Bar1", TypeMovePos.BAR1, bars), ("Bar2", TypeMovePos.BAR2, bars), ("SteakPan1", TypeMovePos.PAN1, 3),
                ("SteakPan2", TypeMovePos.PAN2, 3), ("ChickenPan1", TypeMovePos.PAN3, 3), ("ChickenPan2", TypeMovePos.PAN4, 3),
                ("Chair1", TypeMovePos.CHAIR1, 7), ("Chair2", TypeMovePos.CHAIR2, 7), ("Chair3", TypeMovePos.CHAIR3, 6),
                ("Chair4", TypeMovePos.CHAIR4, 6), ("Bin", TypeMovePos.RECYCLE, extras), ("Drinks", TypeMovePos.COFFEE, extras),
                ("DrinkTray", TypeMovePos.TRAYCOFFEE, extras), ("SoupPot", TypeMovePos.SOUP, extras),
                ("SoupTray", TypeMovePos.TRAYSOUP, extras), ("Cake", TypeMovePos.BANHKEM1, extras), ("BarWait1", TypeMovePos.BARWAIT1, extras)
            };
            int[] spots = ipad ? new[] { 67, 39, 69, 41, 45, 73, 158, 149 } : new[] { 66, 38, 69, 41, 46, 74, 131, 120 };
            int[] seats = ipad ? new[] { 64, 66, 148, 151, 157, 159 } : new[] { 91, 93, 146, 150, 157, 161 };
            GameManage manage = Manage(canvas, items, spots);
            ItemClick[] lst = manage.LstItemClick;
            GameObject room = manage.gameObject;
            Seats(manage, 9, 15, seats, 7, 6);
            lst[25].Img1 = Img(lst[25].gameObject, "Food");
            lst[25].Img1.gameObject.SetActive(false);

            // Four one-slot pans (a double tap throws done or burnt food away), the soup pot that
            // fills the tray's bowls, and the drink machine that fills the tray's cups.
            for (int i = 11; i < 15; i++)
            {
                Image food = Img(lst[i].gameObject, "Food");
                lst[i]._clock = Clock(lst[i].gameObject, "Clock", i < 13 ? ClockManage.Station.BITTET : ClockManage.Station.DUIGA, food);
                lst[i]._controPan = lst[i].gameObject.AddComponent<ControlPan>();
                lst[i]._controPan.LstClock = new[] { lst[i]._clock };
            }
            lst[22]._clock = lst[23]._clock = Machine(lst[22], lst[23], "Bowl", ClockManage.Station.SOUPSH);
            lst[20]._clock = lst[21]._clock = Machine(lst[20], lst[21], "Cup", ClockManage.Station.VOTKA);
            lst[20]._clock.gameObject.SetActive(true);

            // The station images LoadItem dresses by upgrade level (drink machine, meat, asparagus,
            // corn, steak sauce, chicken, potato, lettuce, ketchup, soup pot), each glowing and
            // bursting once after an upgrade in LoadItem's effect order; the pans only burst.
            int[] dressed = { 20, 1, 2, 3, 4, 5, 6, 7, 8, 22 };
            int[] glowing = { 1, 2, 3, 4, 5, 6, 7, 8, 20, 22 };
            int[] bursting = { 1, 11, 2, 3, 4, 5, 13, 6, 7, 8, 20, 22 };
            manage.LstItem = new Image[dressed.Length];
            for (int i = 0; i < dressed.Length; i++) manage.LstItem[i] = lst[dressed[i]].GetComponent<Image>();
            var glow = new UIEffectItem[glowing.Length];
            for (int i = 0; i < glowing.Length; i++) glow[i] = lst[glowing[i]].gameObject.AddComponent<UIEffectItem>();
            var burst = new SelfDestroy[bursting.Length];
            for (int i = 0; i < bursting.Length; i++)
            {
                burst[i] = Kit.Add<SelfDestroy>(lst[bursting[i]].gameObject, "UpgradeEffect");
                burst[i].gameObject.SetActive(false);
            }
            manage.Set("LstEffectItem", glow).Set("LstUpgradeEffect", burst);

            Room(manage, canvas, Node(ipad ? 45 : 73), ipad ? new[] { new Vector3(-442, -86, 0), new Vector3(-319, -86, 0), new Vector3(354, -90, 0) }
                : new[] { new Vector3(-534, 25, 0), new Vector3(-370, 25, 0), new Vector3(475, -11, 0) });
            Kit.Add<ManageItem>(room, "ManageItem");
        }

        /// <summary>A machine's clock on station, filling three hidden slots (name1..3) on its tray.</summary>
        static ClockManage Machine(ItemClick station, ItemClick tray, string name, ClockManage.Station kind)
        {
            ClockManage clock = Clock(station.gameObject, "Clock", kind);
            clock.LstCoffee = new int[3];
            clock.FriedFood = new Image[3];
            for (int i = 0; i < 3; i++)
            {
                clock.FriedFood[i] = Img(tray.gameObject, name + (i + 1));
                clock.FriedFood[i].gameObject.SetActive(false);
            }
            return clock;
        }
    }
}
