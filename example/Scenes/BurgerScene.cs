// Restaurant 1 (burger and hotdog) of scene "GamePlay": the GamePlay manager with its stations in
// the order CharacterObject.2.cs reads ListProductObj, the holding bars, seats and tables, the chef,
// the customer prefabs, the door, the walk grid and the fly-to-pan paths. A station's button queues
// the chef with the row of Common's route tables that ends at its spot (0 node 45 cash desk and
// coffee, 1 node 41 bin, cupcake, snack and holding bars, 2 node 38 bar seats and fries, 3 node 10
// burger, 4 node 17 hotdog, 5 and 6 nodes 125 and 131 the tables).
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using static Example.GamePlayScene;

namespace Example
{
    /// <summary>
    /// Builds one restaurant's objects under the canvas and wires them into the GamePlay manager.
    /// The station indexes used below (st[1], st[5], st[7] and so on) all depend on the order of
    /// the stations table in Build.
    /// </summary>
    public static class BurgerScene
    {
        /// <summary>
        /// The number of customer prefabs Build makes; it also sizes ObjCustomerPrefab.
        /// </summary>
        public const int Customers = 6;

        /// <summary>
        /// One minus-coins label prefab is shared by every station and both holding bars as their
        /// CoinsMinus. Each Build call replaces it with a fresh label.
        /// </summary>
        static GameObject minusCoins;

        public static void Build(GameObject canvas)
        {
            // GamePlay's lists start empty here because the loops below only append to them. Its
            // object (room) is the parent of every station, seat and table.
            Kit.Add<Map>(canvas, "Map");
            GamePlay play = Kit.Add<GamePlay>(canvas, "GamePlay");
            play.ListProductObj = new List<ProductObject>();
            play.ListChairObj = new List<ChairObject>();
            play.ListMenuBar = new List<MenuBarAdd>();
            play.LstYummy = new List<PlayYummy>();
            GameObject room = play.gameObject;
            minusCoins = BonusLabel("MinusCoins");

            // The order of this table is the order of ListProductObj, and every st[i] below relies
            // on it: 1 Coffee, 2 Bin, 5 Fryer, 6 Fries, 7 and 8 the bars, 9 to 17 the burger and
            // hotdog items. The row picks the chef's route and the entry of spots.
            var stations = new (string name, TypePosChar type, int row)[]
            {
                ("Cashier", TypePosChar.PAYMENT, 0), ("Coffee", TypePosChar.SODA, 0), ("Bin", TypePosChar.RECYCLEBIN, 1),
                ("Snack", TypePosChar.SNACK, 1), ("Cupcake", TypePosChar.CUPCAKE, 1), ("Fryer", TypePosChar.FRIESMACHINE, 2),
                ("Fries", TypePosChar.FRIES, 2), ("Bar1", TypePosChar.BAR1, 2), ("Bar2", TypePosChar.BAR2, 2),
                ("Meat", TypePosChar.DISKMEAT, 3), ("BurgerPan", TypePosChar.PANBURGER, 3), ("Bun", TypePosChar.BUNBURGER, 3),
                ("Lettuce", TypePosChar.LECTUCE, 3), ("Tomato", TypePosChar.TOMATO, 3), ("Sausage", TypePosChar.DISKHOTDOG, 4),
                ("HotdogPan", TypePosChar.PANHOTDOG, 4), ("HotdogBun", TypePosChar.BUNHOTDOG, 4), ("Sauce", TypePosChar.TUONG, 4),
                ("CoffeeTray", TypePosChar.SODA, 0)
            };
            // The walk-grid node for each route row 0 to 4. Rows 5 and 6 have no entry because
            // only the tables use them.
            int[] spots = { 45, 41, 38, 10, 17 };
            foreach (var s in stations)
            {
                // The station's index is play.ListProductObj.Count until the Add at the end of
                // this loop. The position offset below uses that index.
                ProductObject p = Kit.Add<ProductObject>(room, s.name);
                // The highlight is made hidden, then looked up by name so that CheckClick refers
                // to that same child.
                Img(p.gameObject, "CheckClick").gameObject.SetActive(false);
                p.CheckClick = p.transform.Find("CheckClick").gameObject;
                p.TypePos = s.type;
                p.CoinsMinus = minusCoins;
                int row = s.row;
                // Stations that share a route row are spread sideways around their node. The x
                // offset is (index mod 5) × 30 − 60, so it ranges from −60 to 60; y is always −60.
                // For example, Coffee (index 1) gets −30, Bin (index 2) gets 0 and Fryer (index 5)
                // wraps back to −60.
                p.transform.localPosition = Node(spots[row]) + new Vector3(play.ListProductObj.Count % 5 * 30 - 60, -60, 0);
                // The local copy of the row is captured by the lambda, so a tap queues the chef
                // with this station's own route row.
                Tap(p.gameObject, () => p.StartMoveCharacter(row));
                play.ListProductObj.Add(p);
            }
            // A snapshot of the stations in table order, so the wiring below can address them by
            // index.
            ProductObject[] st = play.ListProductObj.ToArray();

            // The two bar seats also seat a selected bar customer (rows of the customers' bar routes).
            for (int i = 0; i < 2; i++)
            {
                // Bar1 and Bar2 (indexes 7 and 8) each get a second click listener that seats the
                // selected customer at bar seat 0 or 1. The chef listener added in the loop is
                // kept.
                ProductObject bar = st[7 + i];
                int seat = i;
                bar.GetComponent<Button>().onClick.AddListener(() => bar.StartMoveCustomer(seat));
                bar.ObjException = Img(bar.gameObject, "Exception").gameObject;
                bar.ObjException.SetActive(false);
                // This replaces the grouped position from the loop: the bars sit on nodes 92 and
                // 94.
                bar.transform.localPosition = Node(92 + 2 * i);
            }

            // The coffee machine: three cups (shown from Machine_Coffee_Up), each with its coffee.
            ClockManage coffee = Clock(st[1].gameObject, "Clock", ClockManage.Station.COFFEE);
            // There are three coffee slots, one for each cup made below.
            coffee.LstCoffee = new int[3];
            coffee.FriedFood = new Image[3];
            for (int i = 0; i < 3; i++)
            {
                // The cups are children of the Coffee station, not of the clock. Each has a hidden
                // Coffee child and starts hidden itself.
                coffee.FriedFood[i] = Img(st[1].gameObject, "Cup" + (i + 1));
                Img(coffee.FriedFood[i].gameObject, "Coffee").gameObject.SetActive(false);
                coffee.FriedFood[i].gameObject.SetActive(false);
            }
            // Clock hides what it makes, so the coffee clock is shown again here. The fryer clock
            // below stays hidden.
            coffee.gameObject.SetActive(true);
            st[1]._clock = coffee;

            // The fryer fills the portions of the fries tray: the tray's first three children.
            ClockManage fryer = Clock(st[5].gameObject, "Clock", ClockManage.Station.FRIES);
            // The fryer's clock sits on the Fryer (st[5]), but the portions it fills are children
            // of the Fries tray (st[6]).
            fryer.FriedFood = new Image[3];
            for (int i = 0; i < 3; i++)
            {
                fryer.FriedFood[i] = Img(st[6].gameObject, "Portion" + (i + 1));
                // This moves each portion ahead of the tray's CheckClick child, which the station
                // loop made first, so that the portions are the tray's first three children.
                fryer.FriedFood[i].transform.SetSiblingIndex(i);
                fryer.FriedFood[i].gameObject.SetActive(false);
            }
            st[5]._clock = fryer;

            // The burger pan (st[10]) and the hotdog pan (st[15]) each get a two-slot ControlPan.
            st[10]._controPan = Pan(st[10].gameObject, ClockManage.Station.BURGER);
            st[15]._controPan = Pan(st[15].gameObject, ClockManage.Station.HOTDOG);
            foreach (ProductObject pan in new[] { st[10], st[15] })
            {
                // The station's own clock is the pan's first slot.
                pan._clock = pan._controPan.LstClock[0];
                pan.ObjSkeleton = Kit.Add<SkeletonGraphic>(pan.gameObject, "Lid");
            }
            // The Bin (st[2]) also gets a lid skeleton, like the two pans.
            st[2].ObjSkeleton = Kit.Add<SkeletonGraphic>(st[2].gameObject, "Lid");

            // The station images LoadItem dresses by upgrade level, and the ones it bounces once
            // when an upgrade was just bought (meat, burger pan, bun, lettuce, tomato, sausage, hotdog
            // pan, hotdog bun, ketchup, coffee, fries).
            play.FoodItemSoda = st[1].GetComponent<Image>();
            // Each manager field takes the Image on the matching station in the table order: 5
            // Fryer, 9 Meat, 11 Bun, 12 Lettuce, 13 Tomato, 10 BurgerPan, 14 Sausage, 15
            // HotdogPan, 16 HotdogBun, 17 Sauce.
            play.FoodItemFried = st[5].GetComponent<Image>();
            play.FoodItemMeat = st[9].GetComponent<Image>();
            play.FoodItemBunBurger = st[11].GetComponent<Image>();
            play.FoodItemLectuce = st[12].GetComponent<Image>();
            play.FoodItemTomato = st[13].GetComponent<Image>();
            play.PanBurger = st[10].GetComponent<Image>();
            play.FoodItemSausage = st[14].GetComponent<Image>();
            play.PanHotdog = st[15].GetComponent<Image>();
            play.FoodItemBunHotdog = st[16].GetComponent<Image>();
            play.FoodItemKetchup = st[17].GetComponent<Image>();
            // The stations whose glow and burst are kept, in the order the two arrays are filled:
            // meat 9, burger pan 10, bun 11, lettuce 12, tomato 13, sausage 14, hotdog pan 15,
            // hotdog bun 16, sauce 17, coffee 1, fryer 5.
            int[] upgraded = { 9, 10, 11, 12, 13, 14, 15, 16, 17, 1, 5 };
            var glow = new UIEffectItem[upgraded.Length];
            var burst = new SelfDestroy[upgraded.Length];
            for (int i = 0; i < upgraded.Length; i++)
            {
                ProductObject p = st[upgraded[i]];
                // An existing UIEffectItem is reused, otherwise one is added. The same component
                // becomes both the station's ItemClickEffect and its entry in glow.
                glow[i] = p.ItemClickEffect = p.GetComponent<UIEffectItem>() ?? p.gameObject.AddComponent<UIEffectItem>();
                // An existing UpgradeEffect child is reused, otherwise one is made. Either way it
                // starts hidden.
                burst[i] = p.transform.Find("UpgradeEffect")?.GetComponent<SelfDestroy>() ?? Kit.Add<SelfDestroy>(p.gameObject, "UpgradeEffect");
                burst[i].gameObject.SetActive(false);
            }
            // These two fields are set by name through Kit.Set, which reaches fields of any
            // access.
            play.Set("LstEffectItem", glow).Set("LstUpgradeEffect", burst);

            for (int i = 0; i < 2; i++)
            {
                // The two holding bars go to BARWAIT1 and BARWAIT2. Both sit 60 above node 41, at
                // x offsets of 60 and 140.
                MenuBarAdd bar = Kit.Add<MenuBarAdd>(room, "BarWait" + (i + 1));
                bar.TypePos = i == 0 ? TypePosChar.BARWAIT1 : TypePosChar.BARWAIT2;
                bar.transform.localPosition = Node(41) + new Vector3(60 + 80 * i, 60, 0);
                bar.CoinsMinus = minusCoins;
                bar.Img1 = Img(bar.gameObject, "Food");
                bar.Img1.gameObject.SetActive(false);
                bar.CheckClick = Img(bar.gameObject, "CheckClick").gameObject;
                bar.CheckClick.SetActive(false);
                // Tapping a holding bar queues the chef on row 1, the node-41 route that the
                // holding bars share with the bin.
                Tap(bar.gameObject, () => bar.StartMoveCharacter(1));
                play.ListMenuBar.Add(bar);
            }

            // Four table seats (rows 0-3 of the customers' chair routes) at two tables.
            int[] seats = { 151, 155, 157, 161 };
            // TypePos is CHAIR1 plus i, so this relies on CHAIR1 to CHAIR4 being consecutive enum
            // values.
            for (int i = 0; i < 4; i++)
            {
                ChairObject chair = Kit.Add<ChairObject>(room, "Chair" + (i + 1));
                chair.TypePos = TypePosChar.CHAIR1 + i;
                chair.transform.localPosition = Node(seats[i]);
                int seat = i;
                // Each chair seats the selected customer at its own seat index, 0 to 3.
                Tap(chair.gameObject, () => chair.StartMoveCustomer(seat));
                play.ListChairObj.Add(chair);
            }
            for (int i = 0; i < 2; i++)
            {
                // Table 1 pairs chairs 0 and 1, and Table 2 pairs chairs 2 and 3. Both the index
                // fields and the ChairLeft/ChairRight references follow that pairing.
                TableClick table = Kit.Add<TableClick>(room, "Table" + (i + 1));
                table.TypePos = i == 0 ? TypePosChar.TABLE1 : TypePosChar.TABLE2;
                table.IndexLeft = 2 * i;
                table.IndexRight = 2 * i + 1;
                table.Set("ChairLeft", play.ListChairObj[2 * i]).Set("ChairRight", play.ListChairObj[2 * i + 1]);
                // The tables sit on nodes 153 and 159, each numbered between its two chairs' nodes
                // (151/155 and 157/161).
                table.transform.localPosition = Node(i == 0 ? 153 : 159);
                // The tables use chef route rows 5 and 6, which lie past the station spots.
                int row = 5 + i;
                Tap(table.gameObject, () => table.StartMoveCharacterBurger(row));
            }

            // LstCustomer is an empty in-scene container. The customer prefabs themselves are
            // assets outside the scene.
            GameObject customers = Kit.Create(room, "LstCustomer");
            play.LstCustomer = customers;
            play.ObjCustomerPrefab = new GameObject[Customers];
            for (int i = 0; i < Customers; i++) play.ObjCustomerPrefab[i] = Customer("Customer" + (i + 1));

            play.ObjCharacter = Chef(room);
            play.DoorL = Img(room, "DoorL").gameObject;
            // The two door halves are placed at fixed local positions rather than on grid nodes.
            play.DoorL.transform.localPosition = new Vector3(-405, 28, 0);
            play.DoorR = Img(room, "DoorR").gameObject;
            play.DoorR.transform.localPosition = new Vector3(-322, 28, 0);
            play._LockClick = Img(room, "LockClick").gameObject;
            GameObject yummy = Kit.Create(room, "Yummy");
            // Six Yummy words are made, all hidden until shown.
            for (int i = 0; i < 6; i++)
            {
                PlayYummy word = Kit.Add<PlayYummy>(yummy, "Yummy" + (i + 1));
                word.gameObject.SetActive(false);
                play.LstYummy.Add(word);
            }

            // Canvas/Paths has to exist before Build runs. The paths are made after the stations
            // are placed because their ends are the stations' local positions: meat to burger pan,
            // and sausage to hotdog pan.
            GameObject paths = Kit.Find("Canvas/Paths");
            Path(paths, "meattopan", st[9].transform.localPosition, st[10].transform.localPosition);
            Path(paths, "hdtopan", st[14].transform.localPosition, st[15].transform.localPosition);
            play.LstPath = paths;

            // The cash desk gets its own pay point, separate from the customers' tip coins.
            play._clickCoins = DeskCoins(room);

            // Canvas/UI and its UIGamePlayHandle have to exist before Build. The true argument
            // lets the win and lose screens be found while they are hidden.
            UIGamePlayHandle ui = Kit.Find("Canvas/UI").GetComponent<UIGamePlayHandle>();
            play._GameWin = ui.GetComponentInChildren<GameWin>(true);
            play._GameLose = ui.GetComponentInChildren<GameLost>(true);
            play._needCus = ui.needBuyCus;
            play._needTimes = ui.needBuyTimes;
            play.canvas = canvas.transform;
            play.bgMusic = room.AddComponent<AudioSource>();
            play._coinsEffect = Kit.Add<CoinsEffect>(room, "CoinsEffect");
            play._panel = Kit.Create(room, "Panel");
            play.starWin = Kit.Create(room, "StarWin");
            play.cupcake = Kit.Create(room, "CupcakeBoost");
            // The tutorial is built with the manager at hand, because one of its buttons drives
            // the cash desk.
            play.Tutorial = Tutorial(play);
            play.you = Kit.Create(room, "You");
            play.win = Kit.Create(room, "Win");
            // These objects start hidden. CoinsEffect is hidden through its game object.
            foreach (GameObject hidden in new[] { play.starWin, play.cupcake, play._coinsEffect.gameObject, play.you, play.win })
                hidden.SetActive(false);
            Kit.Add<ManageFood>(room, "ManageFood");
        }

        /// <summary>The in-level tutorial (LevelTutorial keeps it open or closes it): its steps Step0..Step(count-1) (a hint each).</summary>
        public static TutorialHC Tutorial(GameObject room, int count)
        {
            // The steps are named Step0 to Step(count−1), and each starts hidden.
            TutorialHC tutorial = Kit.Add<TutorialHC>(room, "Tutorial");
            tutorial.Tutorial = new GameObject[count];
            for (int i = 0; i < count; i++)
            {
                tutorial.Tutorial[i] = Img(tutorial.gameObject, "Step" + i).gameObject;
                tutorial.Tutorial[i].SetActive(false);
            }
            // Fill makes the tutorial's other unset references (such as _panel and CicleObj) as
            // child objects, so the two SetActive calls below only work after it.
            tutorial.Fill();
            tutorial._panel.SetActive(false);
            tutorial.CicleObj.SetActive(false);
            // LevelTutorial holds the tutorial and decides whether it stays open.
            Kit.Add<LevelTutorial>(room, "LevelTutorial").tutorial = tutorial;
            return tutorial;
        }

        /// <summary>The burger tutorial's 61 steps and its buttons.</summary>
        static GameObject Tutorial(GamePlay play)
        {
            // Step indexes run from 0 to 60. The specific steps wired below (10, 11, 18, 23, 24,
            // 25, 44) must stay inside that count.
            TutorialHC tutorial = Tutorial(play.gameObject, 61);
            // Level 2's last step points at the cash desk: the tap pays there and ends the tutorial.
            Tap(tutorial.Tutorial[23], tutorial.DestroyTutorial3).onClick.AddListener(() => play.ListProductObj[0].StartMoveCharacter(0));
            // Popups closed by their OK button: 10 the cupcake, 11 the burn rule, 18 the bin rule,
            // 24/25 the dish instruction; 44 the reward, then the panel's.
            Tap(Kit.Create(tutorial.Tutorial[10], "BtnOk"), tutorial.onCompleteTutorialCupcake);
            // Each OK button is a BtnOk child of its step, so it shows and hides with that step.
            Tap(Kit.Create(tutorial.Tutorial[11], "BtnOk"), tutorial.OnCompleteTutorialBurn);
            Tap(Kit.Create(tutorial.Tutorial[18], "BtnOk"), tutorial.OnCompleteTutorialTrash);
            Tap(Kit.Create(tutorial.Tutorial[24], "BtnOk"), tutorial.CloseStep);
            Tap(Kit.Create(tutorial.Tutorial[25], "BtnOk"), tutorial.CloseStep);
            Tap(Kit.Create(tutorial.Tutorial[44], "BtnOk"), tutorial.ClickReward);
            // The reward panel's close button is a child of the panel that Fill made.
            Tap(Kit.Create(tutorial._panel, "BtnClose"), tutorial.CloseTutReward);
            return tutorial.gameObject;
        }

        /// <summary>Position (local to the canvas) of a node of the walk grid, as Map lays them out.</summary>
        public static Vector3 Node(int n)
        {
            // The column is n mod sizeMapX and the row is n integer-divided by sizeMapX. Each is
            // scaled by the cell size and added to the grid origin. For example, nodes n and
            // n+sizeMapX lie one sizeHeight apart in y at the same x.
            return new Vector3(Common.posX + n % Common.sizeMapX * Common.sizeWidth, Common.posY + n / Common.sizeMapX * Common.sizeHeight, 0);
        }

        /// <summary>The cash desk's coins: the third pay point, shown by no one (PaymentDone collects).</summary>
        internal static ClickCoin DeskCoins(GameObject room)
        {
            // The desk's coins use id 3 and the TIPS type, but they have no customer.
            ClickCoin desk = Kit.Add<ClickCoin>(room, "DeskCoins");
            desk.id = 3;
            desk._typeCoins = ClickCoin.TypeCoins.TIPS;
            // Canvas/TopBar with a TopBar component has to exist already; its coin icon is where
            // collected coins fly to.
            desk._topbar = Kit.Find("Canvas/TopBar").GetComponent<TopBar>().iconCoins.gameObject;
            desk.CoinsNum = BonusLabel("PlusCoins");
            // The desk coins start hidden.
            desk.gameObject.SetActive(false);
            return desk;
        }

        internal static ClockManage Clock(GameObject station, string name, ClockManage.Station kind, Image food = null)
        {
            // The clock object carries its own Image.
            ClockManage clock = Kit.Add<ClockManage>(station, name);
            clock.gameObject.AddComponent<Image>();
            clock.station = kind;
            clock.ImgProduct = food;
            // When no food image is given, Fill makes ImgProduct as a placeholder child. In both
            // cases it is hidden on the next line. Fill also fills the clock's other unset
            // references.
            clock.Fill();
            clock.ImgProduct.gameObject.SetActive(false);
            // Every clock starts hidden, so callers that need it visible must show it again, as
            // the coffee setup does.
            clock.gameObject.SetActive(false);
            return clock;
        }

        /// <summary>A pan's two slots (the second used from upgrade level 2), each a clock and the food it cooks.</summary>
        internal static ControlPan Pan(GameObject pan, ClockManage.Station kind)
        {
            ControlPan control = pan.AddComponent<ControlPan>();
            control.LstClock = new ClockManage[2];
            control.LstProduct = new RectTransform[2];
            for (int i = 0; i < 2; i++)
            {
                Image food = Img(pan, "Food" + (i + 1));
                // The two slots sit side by side, at x −20 and x 20, 10 above the pan's origin.
                food.transform.localPosition = new Vector3(i * 40 - 20, 10, 0);
                // Each slot's clock gets its food image, so Clock leaves that image hidden.
                control.LstClock[i] = Clock(pan, "Clock" + (i + 1), kind, food);
                control.LstProduct[i] = food.rectTransform;
            }
            return control;
        }

        internal static GameObject BonusLabel(string name)
        {
            // A new prefab is made on every call, with BonusController's textCoin pointing at its
            // own Text. Each tip coin and the desk get their own PlusCoins label.
            GameObject label = Kit.Prefab(name, typeof(BonusController));
            label.GetComponent<BonusController>().textCoin = label.AddComponent<Text>();
            return label;
        }

        static SkeletonDataAsset[] Skins(string front, string back, string side)
        {
            // Three blank skeleton assets, in the order front, back, side, named only by the given
            // strings.
            return new[] { new SkeletonDataAsset { name = front }, new SkeletonDataAsset { name = back }, new SkeletonDataAsset { name = side } };
        }

        internal static CharacterObject Chef(GameObject room)
        {
            CharacterObject chef = Kit.Add<CharacterObject>(room, "Chef");
            chef.RtfCharacter = (RectTransform)chef.transform;
            // The chef starts on node 43.
            chef.transform.localPosition = Node(43);
            chef.ObjBG = Kit.Create(chef.gameObject, "BG").transform;
            chef.ObjSkeleton = Kit.Add<SkeletonAnimation>(chef.ObjBG.gameObject, "Skeleton");
            // The MeshRenderer goes on the skeleton's object.
            chef.ObjMeshRenderer = chef.ObjSkeleton.gameObject.AddComponent<MeshRenderer>();
            chef.LstSkeletonAsset = Skins("FrontAnimation", "BackAnimation", "SideAnimation");
            HandFood hands = Kit.Add<HandFood>(chef.gameObject, "Hands");
            // The hands' object carries the chef's Canvas.
            chef._ObjCanvas = hands.gameObject.AddComponent<Canvas>();
            hands.HandLeft = Kit.Add<HandEffect>(hands.gameObject, "HandLeft").gameObject;
            hands.FoodLeft = Img(hands.HandLeft, "Food");
            hands.HandRight = Kit.Add<HandEffect>(hands.gameObject, "HandRight").gameObject;
            hands.FoodRight = Img(hands.HandRight, "Food");
            // Both hands start hidden, each holding its Food image.
            hands.HandLeft.SetActive(false);
            hands.HandRight.SetActive(false);
            chef._handFood = hands;
            // The flying-food effect is a prefab asset, not an object in the scene.
            chef.EffectFood = Kit.Prefab("FlyingFood", typeof(Image));
            // Fill runs after the explicit wiring, so it only makes the references still unset.
            // That includes SpeedEffect, FullHand and LogClick, which are hidden next.
            chef.Fill();
            chef.SpeedEffect.SetActive(false);
            chef.FullHand.SetActive(false);
            chef.LogClick.SetActive(false);
            return chef;
        }

        /// <summary>A customer prefab: skeleton, order bubble (tap it to select or serve the customer)
        /// with its dishes and patience bar, the tip coin and the payment bubble, both hidden.</summary>
        internal static GameObject Customer(string name)
        {
            // The customer is built as a prefab with no messages, so copies of it are what appear
            // in the scene.
            GameObject root = Kit.Prefab(name, typeof(CustomerObject), typeof(AudioSource));
            CustomerObject cus = root.GetComponent<CustomerObject>();
            cus.RtfCustomer = (RectTransform)root.transform;
            cus._audio = root.GetComponent<AudioSource>();
            cus._audioClip = Clips("Voice", 9);
            cus.LstSkeletonAsset = Skins("Front", "Back", "Side");
            cus.ObjBG = (RectTransform)Kit.Create(root, "BG").transform;
            cus.ObjSkeleton = Kit.Add<SkeletonAnimation>(cus.ObjBG.gameObject, "Skeleton");
            cus.ObjMeshRenderer = cus.ObjSkeleton.gameObject.AddComponent<MeshRenderer>();
            cus._ObjCanvas = root.AddComponent<Canvas>();

            StatusObject status = Kit.Add<StatusObject>(root, "Status");
            status.ObjCanvas = status.gameObject.AddComponent<Canvas>();
            status.ObjCustomer = cus;
            GameObject popup = Kit.Create(status.gameObject, "Popup");
            popup.AddComponent<Image>();
            // The popup's click is wired with Kit.OnClick, so each customer copy selects its own
            // StatusObject instead of the prefab's.
            Kit.OnClick(popup, status, nameof(StatusObject.SelectStatus));
            status.ImgProduct = Img(popup, "OrderType");
            status.BubbleOrder = Img(popup, "Order").gameObject;
            status._disk1 = Dish(status.BubbleOrder, "Dish1");
            status._disk2 = Dish(status.BubbleOrder, "Dish2");
            status.LstFood1 = Kit.Create(status._disk1.gameObject, "Plate").transform;
            status.LstFood2 = Kit.Create(status._disk2.gameObject, "Plate").transform;
            // The dish buttons start hidden.
            status.btnDish1 = Kit.Create(status._disk1.gameObject, "Button");
            status.btnDish2 = Kit.Create(status._disk2.gameObject, "Button");
            status.btnDish1.SetActive(false);
            status.btnDish2.SetActive(false);
            status.clickEffectPrefab = Kit.Prefab("ClickEffect");
            status.LstImgProduct2 = new[] { Img(status._disk1.gameObject, "Food"), Img(status._disk2.gameObject, "Food") };
            status.anim = new Animator[2];
            // Each order food image gets its own Animator.
            for (int i = 0; i < 2; i++) status.anim[i] = status.LstImgProduct2[i].gameObject.AddComponent<Animator>();
            status.OrderNum = Img(status.BubbleOrder, "Extra").gameObject;
            status.txtOrderNum = Kit.Add<Text>(status.OrderNum, "Count");
            // The extra-order count starts hidden.
            status.OrderNum.SetActive(false);
            status.BubbleEffect = status.gameObject.AddComponent<StatePopupAnimation>();
            status.transform.localScale = Common.Frame5ScaleStatePopup;
            HeartTimeLest patience = Kit.Add<HeartTimeLest>(popup, "Patience");
            patience._CusScript = cus;
            patience.TimeBar = Img(patience.gameObject, "TimeBar");
            // Fill gives the patience bar its unset sprite fields as blank assets. Green is one of
            // them, so the bar's sprite can only be set after Fill.
            patience.Fill();
            patience.TimeBar.sprite = patience.Green;
            status.TimeLest = patience;
            // This Fill comes after the explicit wiring, so it adds only the status references
            // still unset.
            status.Fill();
            cus.StatusObj = status;
            cus.StatusPopup = popup;
            cus.RtfStatus = (RectTransform)status.transform;
            // The order popup starts hidden.
            popup.SetActive(false);

            ClickCoin tip = Kit.Add<ClickCoin>(root, "TipCoins");
            tip.gameObject.AddComponent<Image>();
            tip._typeCoins = ClickCoin.TypeCoins.TIPS;
            // The tip coin knows its customer and, unlike the desk coins, gets no id.
            tip._ObjCus = cus;
            tip.CoinsNum = BonusLabel("PlusCoins");
            tip.gameObject.SetActive(false);
            cus.ObjCoinsTIP = (RectTransform)tip.transform;
            cus.BubblePayment = Img(root, "PayBubble").gameObject;
            // The payment bubble starts hidden.
            cus.BubblePayment.SetActive(false);
            return root;
        }

        /// <summary>An order plate, at the size HandEffect.OnPlayEffectFood leaves it.</summary>
        static Transform Dish(GameObject parent, string name)
        {
            Image dish = Img(parent, name);
            // Plates start at three-quarter scale.
            dish.transform.localScale = Vector3.one * 0.75f;
            dish.gameObject.AddComponent<HandEffect>();
            return dish.transform;
        }
    }
}
