// Scene "Map": the world map and its services (analytics, push, popups): the top bar with the lives
// popup, shop, settings and no-internet popup; the level buttons and level popup; the station
// upgrade panel; the map tutorial; the ads, push and sound objects.
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Builds the map scene's objects in code and wires each button's onClick to the handler that
    /// the scene's components expose.
    /// </summary>
    public static class MapScene
    {
        /// <summary>The levels with a button on the map: each restaurant's first and a few rule families.</summary>
        public static readonly int[] Levels = { 1, 2, 3, 4, 6, 12, 41, 81 };

        /// <summary>
        /// There are fourteen tutorial steps, indexed 0 to 13; the loop below gives some of them
        /// special handling by index (2, 6, 7, 8, 12, 13).
        /// </summary>
        static readonly string[] TutorialTexts =
        {
            "Welcome to your restaurant!", "Your coins, gems and lives are at the top.", "Open level 1.",
            "This is the level's goal.", "Upgrade before you play.", "Upgrades cost coins.", "Tap Upgrade.",
            "Upgrade the burger pan.", "Welcome back!", "This is you on the map.", "Win levels to move on.",
            "New dishes come as you go.", "A gift for you...", "Take your cupcake!",
        };

        public static void Build()
        {
            Kit.Add<Camera>("Main Camera").tag = "MainCamera";
            Kit.Add<AdsController>("AdsController");
            Kit.Add<PushNotiCtl>("PushNotiCtl");
            AudioManage audio = Kit.Add<AudioManage>("AudioManage").Fill();
            // Seven short clips, each named after a sound and 0.3 seconds long.
            audio.LstSounds = new[] { "button", "coins", "drink", "meat", "tomato", "sauce", "bin" }
                .Select(n => new AudioClip { name = n, length = 0.3f }).ToArray();

            UIMapHandle ui = Kit.Add<UIMapHandle>("Canvas");
            ui.gameObject.AddComponent<Canvas>();
            GameObject canvas = ui.gameObject;

            // Popups, hidden until opened.
            ShopController shop = Popup<ShopController>(canvas, "Shop");
            // The purchase spinner sits under the shop, starts hidden like the other popups, and
            // is handed to the shop.
            shop.loadingIAP = Popup<LoadingIAP>(canvas, "Shop/LoadingIAP").Fill();
            string[] tabs = { "TabCoin", "TabGem", "TabBoost" };
            shop.LstTab = new GameObject[tabs.Length];
            for (int i = 0; i < tabs.Length; i++)
            {
                // Takes the tab name after its first three letters, lowercased, plus "_pack", so
                // "TabCoin" becomes "coin_pack".
                string item = tabs[i].Substring(3).ToLower() + "_pack";
                shop.LstTab[i] = Kit.Create(shop.gameObject, tabs[i]);
                // item is declared inside the loop body, so each tab's buy button keeps its own
                // pack id.
                Btn(shop.LstTab[i], "BtnBuy", () => shop.OnClickBuyItem(item));
            }
            Btn(shop.gameObject, "BtnClose", shop.gameObject.AddComponent<ClosePopup>().ClosePopUpBtnClick);
            SettingControler setting = Popup<SettingControler>(canvas, "Setting");
            // Besides being hidden, the settings popup starts at zero scale.
            setting.transform.localScale = Vector3.zero;
            Btn(setting.gameObject, "BtnClose", setting.OnClickClose);
            WarningManage warning = Popup<WarningManage>(canvas, "Warning");
            Kit.Add<Text>(warning.gameObject, "Text").text = "No internet connection";
            Btn(warning.gameObject, "BtnClose", warning.gameObject.AddComponent<ClosePopup>().ClosePopUpBtnClick);

            LevelScreen levelScreen = Popup<LevelScreen>(canvas, "LevelScreen");
            levelScreen.txtLevel = Kit.Add<Text>(levelScreen.gameObject, "TxtLevel");
            levelScreen.goalLevel = Kit.Create(levelScreen.gameObject, "Goal");
            levelScreen.txtGoal = Kit.Add<Text>(levelScreen.goalLevel, "TxtGoal");
            Btn(levelScreen.gameObject, "BtnPlay", levelScreen.OnClickPlay);
            Btn(levelScreen.gameObject, "BtnClose", levelScreen.gameObject.AddComponent<ClosePopup>().ClosePopUpBtnClick);

            UIUpgradeHandle upgrade = Popup<UIUpgradeHandle>(canvas, "Upgrade");
            upgrade.txtLevel = Kit.Add<Text>(upgrade.gameObject, "TxtLevel");
            // This button is kept so the tutorial can be given it later.
            Button btnUpgrade = Btn(upgrade.gameObject, "BtnUpgrade", upgrade.OnClickUpgradeTutorial);
            // A button a station, named by its upgrade level; the level popup opens the panel.
            foreach (string station in UIUpgradeHandle.Stations.Keys)
            {
                // Each station key gets a button of that name, and the captured foreach variable
                // passes that station to OnClickUpgrade.
                Btn(upgrade.gameObject, station, () => upgrade.OnClickUpgrade(station));
            }
            // The level popup's upgrade button calls onShowUpgradeBurger first and then fills the
            // panel's data with OnSetDataUpgrade.
            Btn(levelScreen.gameObject, "BtnUpgrade", () => { ui.onShowUpgradeBurger(); upgrade.OnSetDataUpgrade(); });
            ui.shop = shop;
            ui.upgrade = upgrade;

            // The top bar.
            TopBarMap bar = Kit.Add<TopBarMap>(canvas, "TopBarMap");
            GameObject top = bar.gameObject;
            bar.txtCoins = Kit.Add<Text>(top, "Coins/TxtCoins");
            Btn(top, "Coins/BtnAdd", bar.BuyCoins);
            bar.txtGems = Kit.Add<Text>(top, "Gems/TxtGems");
            Btn(top, "Gems/BtnAdd", bar.BuyGems);
            Btn(upgrade.gameObject, "BtnGems", bar.BuyGemsUpgrade); // the upgrade panel's gem count opens the gem shop
            bar.btnHeart = Kit.Add<Image>(top, "Heart");
            Btn(top, "Heart", bar.BuyHeart);
            bar.txtHeart = Kit.Add<Text>(top, "Heart/TxtHeart");
            bar.txtTimeHeart = Kit.Add<Text>(top, "Heart/TxtTimeHeart");
            bar.btnAddHeart = Btn(top, "Heart/BtnAdd", bar.BuyHeart).gameObject;
            Btn(top, "BtnShop", bar.BuyBosster);
            Btn(top, "BtnSetting", bar.ShowSetting);
            // These three fields are set by name rather than assigned: the video-ad button, its
            // lock overlay and the lock's timer text.
            bar.Set("btnVideo", Btn(top, "BtnVideo", bar.ShowVideoAds));
            bar.Set("btnVideoDeActive", Kit.Create(top, "BtnVideo/Lock"));
            bar.Set("txtTimeVideo", Kit.Add<Text>(top, "BtnVideo/Lock/TxtTime"));
            bar._shop = shop;
            bar._setting = setting;
            bar._warning = warning;

            // The lives popup: its panel (child 0) grows when shown; a tap on it shrinks it away.
            bar.PopupHeart = Kit.Create(canvas, "PopupHeart");
            bar.PopupHeart.SetActive(false);
            ClosePopup panel = Kit.Add<ClosePopup>(bar.PopupHeart, "Panel");
            // The panel starts at zero scale, inside a popup that is itself inactive.
            panel.transform.localScale = Vector3.zero;
            bar.txtCommentHeart = Kit.Add<Text>(panel.gameObject, "TxtComment");
            bar.btnBuy = Btn(panel.gameObject, "BtnBuy", bar.BuyHeartForGems);
            bar.btnWatchAds = Btn(panel.gameObject, "BtnWatchAds", bar.ShowVideoAds);
            Btn(panel.gameObject, "BtnClose", panel.BtnClosePopUpBtnClick);

            // The map: level buttons and the avatar.
            ManageLevel map = Kit.Add<ManageLevel>(canvas, "Map");
            map.avatar = Kit.Create(map.gameObject, "Avatar");
            map.avatar.SetActive(false);
            foreach (int level in Levels)
            {
                // Each map button opens the level popup for its own level number, captured per
                // iteration.
                Btn(map.gameObject, "Level" + level, () => levelScreen.ShowLevel(level));
            }

            // The map tutorial, on top: its steps, each with a next button.
            TutorialMap tutorial = Kit.Add<TutorialMap>(canvas, "TutorialMap");
            tutorial.levelScreen = levelScreen;
            tutorial.btnUpgrade = btnUpgrade;
            map.tutorial = tutorial;
            // The upgrade panel's close button goes through the tutorial's CloseUpgrade.
            Btn(upgrade.gameObject, "BtnClose", tutorial.CloseUpgrade);
            // One RectTransform slot per tutorial text, fourteen in all.
            tutorial.ObjTutorial = new RectTransform[TutorialTexts.Length];
            for (int i = 0; i < TutorialTexts.Length; i++)
            {
                GameObject step = Kit.Create(tutorial.gameObject, "Step" + i);
                step.SetActive(false);
                Kit.Add<Text>(step, "Text").text = TutorialTexts[i];
                tutorial.ObjTutorial[i] = (RectTransform)step.transform;
                // next is copied per iteration, so step 0's button activates step 1, step 1's
                // activates step 2, and so on.
                int next = i + 1;
                UnityAction action = () => tutorial.ActiveTutorial(next);
                // Step 2's button opens the popup for level 1 and shows the goal step, instead of
                // simply advancing.
                if (i == 2) action = () => { levelScreen.ShowLevel(1); tutorial.OnSetGoalTutorial(); };
                // Step 6's button runs the tutorial's upgrade click.
                if (i == 6) action = tutorial.UpgradeClick;
                // Step 8's button shows the avatar on the map before moving to step 9.
                if (i == 8) action = () => { tutorial.OnShowAvatar(); tutorial.ActiveTutorial(next); };
                if (i == 12) action = tutorial.NextStep;
                // Steps 7 and 13 get no next button; step 13 is left through its cupcake button,
                // wired below.
                if (i != 7 && i != 13) Btn(step, "BtnNext", action);
            }
            // The cupcake handler and the button that calls OnReceiveCupCake are both placed at
            // the path Step13/BtnCupcake.
            Kit.Add<UICupcakeBtnHandle>(tutorial.gameObject, "Step13/BtnCupcake");
            Btn(tutorial.gameObject, "Step13/BtnCupcake", tutorial.OnReceiveCupCake);
        }

        /// <summary>A popup object with that component, hidden.</summary>
        static T Popup<T>(GameObject parent, string path) where T : Component
        {
            // The popup is deactivated right after it is added, so callers fill in its fields
            // while it is still hidden.
            T popup = Kit.Add<T>(parent, path);
            popup.gameObject.SetActive(false);
            return popup;
        }

        /// <summary>A button (Image and Button) at that path whose onClick calls action, as wired in the inspector.</summary>
        static Button Btn(GameObject parent, string path, UnityAction action)
        {
            GameObject go = Kit.Create(parent, path);
            // An Image is added only when the object has none, so a path that already has an Image
            // does not get a second one.
            if (go.GetComponent<Image>() == null) go.AddComponent<Image>();
            Button button = go.AddComponent<Button>();
            button.onClick.AddListener(action);
            // The Button is returned so that callers can keep it, as is done for the heart's add
            // button, the video button and the popup's buy and watch buttons.
            return button;
        }
    }
}
