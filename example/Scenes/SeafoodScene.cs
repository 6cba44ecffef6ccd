// Restaurant 2 (seafood) of scene "GamePlay": the GameManage manager with its stations, seats and
// holding bars in LstItemClick in the order CharacterObject.SeafoodStations.cs reads them, the station images
// LoadItem dresses (LstItem), two tables, the chef, the customer prefabs, the door, the walk grid,
// the cash desk's coins and the no-fire boost's LoadItemSeafood. A station's button queues the chef
// with the row of Common's seafood route tables that ends at its spot (0 node 41: soup, drinks,
// extras, bin; 1 node 38, tablet 39: bar seats and fish; 2 node 13: holding bars; 3 node 45,
// tablet 44: cash desk and lobster; 4 and 5 nodes 125 and 131, tablet 130: the tables).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Example.BurgerScene;
using static Example.GamePlayScene;

namespace Example
{
    public static class SeafoodScene
    {
        public const int Customers = 6;

        /// <summary>LstItemClick in CharacterObject.SeafoodStations.cs's order: name, station, route row.</summary>
        static readonly (string name, TypeMovePos type, int row)[] items =
        {
            ("Cashier", TypeMovePos.PAYMENT, 3), ("Fish", TypeMovePos.POINT1, 1), ("FishPan", TypeMovePos.POINT2, 1),
            ("Vegie", TypeMovePos.POINT3, 1), ("Sauce", TypeMovePos.POINT4, 1), ("Lobster", TypeMovePos.POINT5, 3),
            ("LobsterPan", TypeMovePos.POINT6, 3), ("Lemon", TypeMovePos.POINT7, 3), ("Salad", TypeMovePos.POINT8, 3),
            ("SoupPot", TypeMovePos.SOUP, 0), ("SoupTray", TypeMovePos.TRAYSOUP, 0), ("Soda", TypeMovePos.COFFEE, 0),
            ("Cup1", TypeMovePos.COFFEE1, 0), ("Cheese", TypeMovePos.BANHKEM1, 0), ("Snack", TypeMovePos.SNACK, 0),
            ("Bin", TypeMovePos.RECYCLE, 0), ("Bar1", TypeMovePos.BAR1, 1), ("Bar2", TypeMovePos.BAR2, 1),
            ("BarWait1", TypeMovePos.BARWAIT1, 2), ("BarWait2", TypeMovePos.BARWAIT2, 2), ("Chair1", TypeMovePos.CHAIR1, 4),
            ("Chair2", TypeMovePos.CHAIR2, 4), ("Chair3", TypeMovePos.CHAIR3, 5), ("Chair4", TypeMovePos.CHAIR4, 5),
            ("Cup3", TypeMovePos.COFFEE3, 0), ("Cup2", TypeMovePos.COFFEE2, 0)
        };

        public static void Build(GameObject canvas)
        {
            bool ipad = GameSetting.isSceneIPAD;
            int[] spots = ipad ? new[] { 41, 39, 13, 44, 125, 130 } : new[] { 41, 38, 13, 45, 125, 131 };
            int[] seats = ipad ? new[] { 92, 94, 151, 154, 156, 159 } : new[] { 91, 93, 151, 155, 157, 161 };
            GameManage manage = Manage(canvas, items, spots);
            ItemClick[] lst = manage.LstItemClick;
            GameObject room = manage.gameObject;
            Seats(manage, 16, 20, seats, 4, 5);
            for (int i = 0; i < 2; i++)
            {
                ItemClick bar = lst[18 + i];
                bar.Img1 = Img(bar.gameObject, "Food");
                bar.Img1.gameObject.SetActive(false);
            }

            // The pans (two slots each), the soup pot that fills the tray's bowls, and the soda
            // machine that fills its three cups (the cups share its clock).
            lst[2]._controPan = Pan(lst[2].gameObject, ClockManage.Station.FISH);
            lst[6]._controPan = Pan(lst[6].gameObject, ClockManage.Station.LOBSTER);
            lst[2]._clock = lst[2]._controPan.LstClock[0];
            lst[6]._clock = lst[6]._controPan.LstClock[0];
            ClockManage soup = Clock(lst[9].gameObject, "Clock", ClockManage.Station.SOUP);
            soup.LstCoffee = new int[3];
            soup.FriedFood = new Image[3];
            for (int i = 0; i < 3; i++)
            {
                soup.FriedFood[i] = Img(lst[10].gameObject, "Bowl" + (i + 1));
                soup.FriedFood[i].gameObject.SetActive(false);
            }
            lst[9]._clock = lst[10]._clock = soup;
            ClockManage soda = Clock(lst[11].gameObject, "Clock", ClockManage.Station.SODA);
            soda.LstCoffee = new int[3];
            soda.FriedFood = new Image[3];
            int[] cups = { 12, 25, 24 };
            for (int i = 0; i < 3; i++)
            {
                soda.FriedFood[i] = Img(lst[cups[i]].gameObject, "Drink");
                soda.FriedFood[i].gameObject.SetActive(false);
                lst[cups[i]]._clock = soda;
            }
            lst[11]._clock = soda;
            soda.gameObject.SetActive(true);

            // The station images LoadItem dresses by upgrade level, glowing and bursting once after an
            // upgrade: fish, fish pan, vegetables, sauce, lobster, lobster pan, lemon, salad, soup pot,
            // soda machine (its effects list the soda machine before the soup pot).
            int[] dressed = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11 };
            manage.LstItem = new Image[dressed.Length];
            var glow = new UIEffectItem[dressed.Length];
            var burst = new SelfDestroy[dressed.Length];
            for (int i = 0; i < dressed.Length; i++)
            {
                ItemClick item = lst[dressed[i]];
                manage.LstItem[i] = item.GetComponent<Image>();
                int effect = i < 8 ? i : 17 - i;
                glow[effect] = item.gameObject.AddComponent<UIEffectItem>();
                burst[effect] = Kit.Add<SelfDestroy>(item.gameObject, "UpgradeEffect");
                burst[effect].gameObject.SetActive(false);
            }
            manage.Set("LstEffectItem", glow).Set("LstUpgradeEffect", burst);

            Room(manage, canvas, Node(spots[1]), ipad ? new[] { new Vector3(-418, -38, 0), new Vector3(-309, -38, 0), new Vector3(340, -61, 0) }
                : new[] { new Vector3(-510, 25, 0), new Vector3(-346, 25, 0), new Vector3(437, -61, 0) });
            Kit.Add<LoadItemSeafood>(room, "LoadItemSeafood");
        }

        /// <summary>The walk grid and GameManage with its LstItemClick: each item named, typed and
        /// placed by its station's spot, its button queueing the chef with its route row.</summary>
        internal static GameManage Manage(GameObject canvas, (string name, TypeMovePos type, int row)[] items, int[] spots)
        {
            Kit.Add<Map>(canvas, "Map");
            GameManage manage = Kit.Add<GameManage>(canvas, "GameManage");
            manage.ListId = new List<int>();
            manage.ListTypePos = new List<TypeMovePos>();
            manage.LstYummy = new List<PlayYummy>();
            GameObject room = manage.gameObject;
            GameObject minusCoins = BonusLabel("MinusCoins");

            var lst = new ItemClick[items.Length];
            var perRow = new int[spots.Length];
            for (int i = 0; i < items.Length; i++)
            {
                ItemClick item = lst[i] = Kit.Add<ItemClick>(room, items[i].name);
                item.TypePos = items[i].type;
                item.CoinsMinus = minusCoins;
                item.CheckClick = Img(item.gameObject, "CheckClick").gameObject;
                item.CheckClick.SetActive(false);
                int row = items[i].row;
                item.transform.localPosition = Node(spots[row]) + new Vector3(perRow[row]++ * 40 - 100, 60, 0);
                Tap(item.gameObject, () => item.StartMoveCharacter(row));
            }
            manage.LstItemClick = lst;
            return manage;
        }

        /// <summary>The bar seats (from LstItemClick[bar]) and chairs (from [chair]) also seat the chosen
        /// customer (the rows of the customers' bar and chair routes), at the seats' nodes; the two
        /// tables send the chef with their route rows or seat the chosen customer on a free chair.</summary>
        internal static void Seats(GameManage manage, int bar, int chair, int[] seats, params int[] tableRows)
        {
            ItemClick[] lst = manage.LstItemClick;
            for (int i = 0; i < 6; i++)
            {
                ItemClick seat = lst[i < 2 ? bar + i : chair - 2 + i];
                int index = i < 2 ? i : i - 2;
                seat.GetComponent<Button>().onClick.AddListener(() => seat.StartMoveCustomer(index));
                seat.transform.localPosition = Node(seats[i]);
            }
            for (int i = 0; i < 2; i++)
            {
                TableClick table = Kit.Add<TableClick>(manage.gameObject, "Table" + (i + 1));
                table.TypePosMove = i == 0 ? TypeMovePos.TABLE1 : TypeMovePos.TABLE2;
                table.IndexLeft = 2 * i;
                table.IndexRight = 2 * i + 1;
                table.Set("Chair_Left", lst[chair + 2 * i]).Set("Chair_Right", lst[chair + 1 + 2 * i]);
                table.transform.localPosition = (Node(seats[2 + 2 * i]) + Node(seats[3 + 2 * i])) / 2;
                int row = tableRows[i];
                Tap(table.gameObject, () => table.StartMoveCharacterBurger(row));
            }
        }

        /// <summary>What the seafood and steakhouse rooms share: the customers, the chef (standing at
        /// chef), the door, the yummy words, the pay points coins fly from (bar seat 1, bar seat 2,
        /// cash desk, where ClickCoin puts "+N"), the desk's coins and the popups.</summary>
        internal static void Room(GameManage manage, GameObject canvas, Vector3 chef, Vector3[] payPoints)
        {
            bool ipad = GameSetting.isSceneIPAD;
            GameObject room = manage.gameObject;
            manage.LstCustomer = Kit.Create(room, "LstCustomer");
            manage.ObjCustomerPrefab = new GameObject[Customers];
            for (int i = 0; i < Customers; i++) manage.ObjCustomerPrefab[i] = Customer("Customer" + (i + 1));
            manage.ObjCharacter = Chef(room);
            manage.ObjCharacter.transform.localPosition = chef;
            GameObject door = Kit.Create(room, "Door");
            door.transform.localPosition = Node(176) + new Vector3(0, 80, 0);
            manage.DoorL = Img(door, "DoorL").gameObject;
            manage.DoorL.transform.localPosition = new Vector3(-42.5f, ipad ? 179 : -80, 0);
            manage.DoorR = Img(door, "DoorR").gameObject;
            manage.DoorR.transform.localPosition = new Vector3(42.5f, ipad ? 179 : -80, 0);
            GameObject yummy = Kit.Create(room, "Yummy");
            for (int i = 0; i < 6; i++)
            {
                PlayYummy word = Kit.Add<PlayYummy>(yummy, "Yummy" + (i + 1));
                word.gameObject.SetActive(false);
                manage.LstYummy.Add(word);
            }
            manage.LstPath = Kit.Find("Canvas/Paths");
            for (int i = 0; i < 3; i++)
            {
                Kit.Find("Canvas/CoinsEffect" + (i + 1)).transform.localPosition = payPoints[i];
                Kit.Find("Canvas/Paths/pathcoins" + (i + 1)).GetComponent<iTweenPath>().nodes[0] = Centre + payPoints[i];
            }

            manage._clickCoins = BurgerScene.DeskCoins(room);

            UIGamePlayHandle ui = Kit.Find("Canvas/UI").GetComponent<UIGamePlayHandle>();
            manage._GameWin = ui.GetComponentInChildren<GameWin>(true);
            manage._GameLose = ui.GetComponentInChildren<GameLost>(true);
            manage._needCus = ui.needBuyCus;
            manage._needTimes = ui.needBuyTimes;
            manage.canvas = canvas.transform;
            manage._panel = Kit.Create(room, "Panel");
            manage.starWin = Kit.Create(room, "StarWin");
            // The tutorials of levels 41-44, 47, 48 (steps 0, 2, 3, 5-9, 11, 12) and 81-84, 87, 88 (0, 2,
            // 3, 5-10, 12-14): hints the chef's and customers' code shows.
            manage.Tutorial = Tutorial(room, 15).gameObject;
            manage.you = Kit.Create(room, "You");
            manage.win = Kit.Create(room, "Win");
            foreach (GameObject hidden in new[] { manage.starWin, manage.you, manage.win })
                hidden.SetActive(false);
        }
    }
}
