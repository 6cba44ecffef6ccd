// The start: loads the first scene of the build, then reads commands from standard input, one a line:
//   scene NAME    load a scene (as SceneManager.LoadScene)
//   level N       open level N as the map's play button does, but spending no life (the restaurant scene
//                 Common.GamePlay, with LevelScreen.LoadLevel run once the old scene is gone)
//   screen W H    the screen's size in pixels (2048 1536 for the tablet layout); before `level`
//   tap PATH      press the mouse on the object at that path for one frame (pointer handlers, button)
//   wait SECONDS  run frames
//   show PATH     print what the screen shows of that object and its children
//   online on|off the device's network (Application.internetReachability, the ads service)
//   push TEXT     the push service delivers a notification with that body
//   quit
// Blank lines and lines starting with '#' are skipped. Each command is echoed with "> ".
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Scenes.Install();
            Scenes.Load(SceneManager.BuildScenes[0]);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Console.WriteLine("> " + line);
                if (!Run(line)) break;
            }
        }

        /// <summary>Runs one command; false for quit.</summary>
        public static bool Run(string line)
        {
            string[] parts = line.Split(new[] { ' ' }, 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "quit": return false;
                case "scene": Scenes.Load(arg); break;
                case "level":
                    // the settings once the old scene is gone: a running level plays no frame with them
                    // and the time running, as every way back to the map leaves it (a popup's close, a lost level)
                    int level = int.Parse(arg);
                    Time.timeScale = 1;
                    Scenes.Load(Common.GamePlay, () => LevelScreen.LoadLevel(level));
                    break;
                case "screen":
                    string[] size = arg.Split(' ');
                    Screen.width = int.Parse(size[0]);
                    Screen.height = int.Parse(size[1]);
                    break;
                case "wait": EngineLoop.Run(float.Parse(arg, CultureInfo.InvariantCulture)); break;
                case "tap": Tap(arg); break;
                case "show": Show(arg); break;
                case "online": SetOnline(arg == "on"); break;
                case "push": if (!OneSignal.DeliverNotification(arg)) Console.WriteLine("push: no handler registered"); break;
                default: Console.WriteLine("unknown command: " + parts[0]); break;
            }
            return true;
        }

        /// <summary>The mouse goes down at the object's screen point for a frame; its pointer
        /// handlers and its button (if interactable) get the tap.</summary>
        public static void Tap(string path)
        {
            GameObject go = Kit.Find(path);
            if (go == null) { Console.WriteLine(path + ": no such object"); return; }
            if (!go.activeInHierarchy) { Console.WriteLine(path + " is not shown"); return; }
            Vector2 point = go.transform.position; // world units are screen pixels in the stand-in
            Input.Press(point);
            var data = new PointerEventData { position = point };
            foreach (var h in go.GetComponents<IPointerDownHandler>().Where(Enabled)) h.OnPointerDown(data);
            Button button = go.GetComponent<Button>();
            if (button != null && button.isActiveAndEnabled && button.interactable) button.onClick.Invoke();
            EngineLoop.Step();
        }

        public static void SetOnline(bool online)
        {
            Application.internetReachability = online ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
            RewardedAdService.IsOnline = online;
        }

        static bool Enabled(object handler) { return !(handler is Behaviour b) || b.isActiveAndEnabled; }

        public static void Show(string path)
        {
            GameObject go = Kit.Find(path);
            if (go == null) Console.WriteLine(path + ": no such object");
            else Console.Write(Describe(go, 0));
        }

        /// <summary>One line an object: shown or not, local position, scale, then what its
        /// components show; children indented below.</summary>
        public static string Describe(GameObject go, int depth)
        {
            var sb = new StringBuilder(new string(' ', 2 * depth) + go.name + ": ");
            sb.Append(go.activeInHierarchy ? "shown" : go.activeSelf ? "not shown (a parent is hidden)" : "hidden");
            Transform t = go.transform;
            sb.Append(", at " + Num(t.localPosition.x) + " " + Num(t.localPosition.y));
            if (t.localScale != Vector3.one) sb.Append(", scale " + Num(t.localScale.x) + " " + Num(t.localScale.y));
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is Text text) sb.Append(", text \"" + text.text + "\"");
                if (c is Image image) sb.Append(", image " + (image.sprite == null ? "(no sprite)" : image.sprite.name) + " fill " + Num(image.fillAmount) + (image.enabled ? "" : " (disabled)"));
                if (c is Button button && !button.enabled) sb.Append(", button disabled");
                if (c is AudioSource audio && audio.isPlaying) sb.Append(", sound playing");
                if (c is Spine.Unity.SkeletonAnimation sa && sa.AnimationName != null) sb.Append(", animation " + sa.AnimationName);
                if (c is ParticleSystem ps) sb.Append(", particles " + (ps.isStopped ? "stopped" : "playing " + Num(ps.time) + " of " + Num(ps.duration) + " s"));
            }
            sb.AppendLine();
            foreach (Transform child in t) sb.Append(Describe(child.gameObject, depth + 1));
            return sb.ToString();
        }

        static string Num(float v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }
    }
}
