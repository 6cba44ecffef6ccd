/*
 * Game-wide helpers and kinds: the player's character data (GameData), UI constants, the
 * network check and the event logger (GameSupportUI), and the enums the popups, the shop and
 * the chef's animations use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

namespace GameSupport
{
    public enum NEED_BOOST_TYPE { NORMAL, STAR }

    public enum LEVEL_TYPE { NO_CUSTOMER_LEAVE, NO_BURN, NO_RECYLE, LIKE }

    public enum CHARACTER_ANIMATION { FRONT, BACK, SIDE }

    public enum TAB_IAP { COIN, GEM, BOOST }

    /// <summary>
    /// What the player's chosen character brings: its skin number, extra customer patience in
    /// seconds, and the tip combo bonus in percent (100 doubles the tips).
    /// </summary>
    public static class GameData
    {
        public static int OnGetUseCharacter()
        {
            return PlayerPrefs.GetInt("UseCharacter", 1);
        }

        public static float OnGetDeltaTimeWait()
        {
            return PlayerPrefs.GetFloat("DeltaTimeWait", 0f);
        }

        public static float OnGetDeltaTipCombo()
        {
            return PlayerPrefs.GetFloat("DeltaTipCombo", 0f);
        }
    }

    public static class GameSupportUI
    {
        public static Vector3 endScale = Vector3.zero;
        public static float timeClose = 0.2f;

        public static bool OnGetNetworkStatus()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        public static void OnLogEvent(string eventName, int value)
        {
            Analytics.CustomEvent(eventName, new Dictionary<string, object> { { eventName, value } });
        }
    }
}
