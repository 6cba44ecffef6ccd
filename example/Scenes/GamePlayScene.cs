// Scene "GamePlay": a level of the restaurant GameSetting.IDRestaurant names (set by
// LevelScreen.LoadLevel before the scene loads). The parts every restaurant has (camera, canvas,
// sound, the in-level top bar, the popups, the coin effects and their paths) are built here, the
// restaurant itself by its own builder.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Example
{
    public static class GamePlayScene
    {
        /// <summary>Screen point of the canvas' centre (world units are screen pixels).</summary>
        public static readonly Vector3 Centre = new Vector3(960, 540, 0);

        public static void Build()
        {
            Kit.Add<Camera>("Main Camera").tag = "MainCamera";
            GameObject canvas = Kit.Create("Canvas", typeof(Canvas));
            canvas.transform.localPosition = Centre;

            AudioManage audio = Kit.Add<AudioManage>("AudioManage");
            audio.Music = audio.gameObject.AddComponent<AudioSource>();
            audio.LstSounds = Clips("Sound", 7);
            audio.Fill();
            Resources.Register("Prefab/Like", Kit.Prefab("Like", typeof(Image), typeof(LikeEffect)));

            TopBar top = Kit.Add<TopBar>(canvas, "TopBar");
            top.transform.localPosition = new Vector3(0, 480, 0);
            top.LstStar = new[] { Img(top.gameObject, "Star1"), Img(top.gameObject, "Star2"), Img(top.gameObject, "Star3") };
            top.Fill();
            top.iconCoins.transform.localPosition = new Vector3(-600, 0, 0);
            Tap(Kit.Create(top.gameObject, "btnPause"), top.OnClickPause);
            Tap(Kit.Create(top.pausePopup, "btnResume"), top.OnClickResume);
            Tap(Kit.Create(top.pausePopup, "btnQuit"), top.OnClickQuit);
            top.pausePopup.SetActive(false);

            UIGamePlayHandle ui = Kit.Add<UIGamePlayHandle>(canvas, "UI").Fill();
            GameWin win = Kit.Add<GameWin>(ui.gameObject, "GameWin");
            win.LstStar = new[] { Img(win.gameObject, "Star1"), Img(win.gameObject, "Star2"), Img(win.gameObject, "Star3") };
            win.Fill();
            win.luckyBox.SetActive(false);
            GameLost lost = Kit.Add<GameLost>(ui.gameObject, "GameLost");
            foreach (Transform popup in ui.transform) popup.gameObject.SetActive(false);

            // The popups' buttons, wired as in the inspector.
            UIChanceHandle chance = ui.uiChanceHandle;
            Tap(Kit.Create(chance.gameObject, "btnUseChance"), chance.OnClickUseChance);
            Tap(Kit.Create(chance.gameObject, "btnGiveUp"), chance.OnClickGiveUp);
            NeedBuyCus cus = ui.needBuyCus;
            Tap(Kit.Create(cus.gameObject, "btnKeepPlaying"), cus.OnClickKeepPlaying);
            Tap(cus.btnTakeStars, cus.OnClickTakeStars);
            Tap(cus.btnGiveUp, cus.OnClickGiveUp);
            NeedBuyTimes times = ui.needBuyTimes;
            Tap(Kit.Create(times.gameObject, "btnKeepPlaying"), times.OnClickKeepPlaying);
            Tap(times.btnTakeStars, times.OnClickTakeStars);
            Tap(times.btnGiveUp, times.OnClickGiveUp);
            Tap(Kit.Create(win.gameObject, "btnContinue"), win.OnClickContinue);
            Tap(Kit.Create(lost.gameObject, "btnContinue"), lost.OnClickContinue);

            // The coins a payment sends to the top bar's coin icon from each pay point (bar seat 1,
            // bar seat 2, cash desk; the tablet's on the tablet), along the paths "pathcoins1..3";
            // "Line1..6" take a heart from the six places to the top bar.
            GameObject paths = Kit.Create(canvas, "Paths");
            Vector3 icon = top.transform.localPosition + top.iconCoins.transform.localPosition;
            Vector3[] payPoints = GameSetting.isSceneIPAD ? new[] { new Vector3(-362.9f, -60, 0), new Vector3(-226.9f, -60, 0), new Vector3(359, -25, 0) }
                : new[] { new Vector3(-422.9f, 150, 0), new Vector3(-267.9f, 150, 0), new Vector3(399, -25, 0) };
            Component[] effects = { Kit.Add<CoinsEffect1>(canvas, "CoinsEffect1"), Kit.Add<CoinsEffect2>(canvas, "CoinsEffect2"),
                Kit.Add<CoinsEffect3>(canvas, "CoinsEffect3") };
            for (int i = 0; i < 3; i++)
            {
                GameObject item = Kit.Prefab("Coin", typeof(Image), typeof(CollectingAnimation));
                item.GetComponent<CollectingAnimation>().img = item.GetComponent<Image>();
                effects[i].Set("_itemPrefab", item).Set("_itemDisplayer", effects[i].transform);
                effects[i].transform.localPosition = payPoints[i];
                Path(paths, "pathcoins" + (i + 1), payPoints[i], icon);
            }
            for (int i = 1; i <= 6; i++) Path(paths, "Line" + i, new Vector3(-420 + 180 * i, 200, 0), top.transform.localPosition);

            switch (GameSetting.IDRestaurant)
            {
                case 1:
                    BurgerScene.Build(canvas);
                    break;
                case 2:
                    SeafoodScene.Build(canvas);
                    break;
                case 3:
                    SteakhouseScene.Build(canvas);
                    break;
            }
        }

        /// <summary>A named iTween path through points given local to the canvas.</summary>
        public static void Path(GameObject paths, string name, params Vector3[] points)
        {
            iTweenPath path = Kit.Add<iTweenPath>(paths, name);
            path.pathName = name;
            foreach (Vector3 p in points) path.nodes.Add(Centre + p);
        }

        public static Image Img(GameObject parent, string path)
        {
            return Kit.Add<Image>(parent, path);
        }

        /// <summary>An object with an Image and a Button whose click calls action, as wired in the inspector.</summary>
        public static Button Tap(GameObject go, UnityAction action)
        {
            if (go.GetComponent<Image>() == null) go.AddComponent<Image>();
            Button button = go.AddComponent<Button>();
            button.onClick.AddListener(action);
            return button;
        }

        public static AudioClip[] Clips(string name, int count)
        {
            var clips = new AudioClip[count];
            for (int i = 0; i < count; i++) clips[i] = new AudioClip { name = name + i };
            return clips;
        }
    }
}
