// Stand-in for Unity Analytics (namespace UnityEngine.Analytics): custom and standard events the game
// sends. Nothing leaves the machine: each event is recorded in AnalyticsLog.Events and printed with
// Debug.Log as "[Analytics] name key=value ..." (the standard parameters that are set first, then the game's own
// parameters sorted by key).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine.Analytics
{
    /// <summary>
    /// Records every call and answers with only Ok, or InvalidData for a null or empty event name;
    /// Unity's AnalyticsResult also has states such as NotInitialized and AnalyticsDisabled, which
    /// this stub never returns.
    /// </summary>
    public enum AnalyticsResult { Ok, InvalidData }

    public enum StoreType { Soft, Premium }

    public enum AcquisitionType { Soft, Premium }

    /// <summary>Stand-in only: what the game has sent, for tests and viewers.</summary>
    public static class AnalyticsLog
    {
        public sealed class Entry
        {
            public string Name;
            public List<KeyValuePair<string, object>> Parameters;

            public object this[string key]
            {
                get { foreach (var p in Parameters) if (p.Key == key) return p.Value; return null; }
            }

            public override string ToString()
            {
                return Name + string.Concat(Parameters.Select(p => " " + p.Key + "=" + Format(p.Value)));
            }

            static string Format(object value)
            {
                if (value == null) return "null";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public static readonly List<Entry> Events = new List<Entry>();

        public static void Clear() { Events.Clear(); }

        internal static AnalyticsResult Record(string name, IDictionary<string, object> custom, params object[] standard)
        {
            if (string.IsNullOrEmpty(name)) return AnalyticsResult.InvalidData;
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            for (int i = 0; i + 1 < standard.Length; i += 2)
                if (standard[i + 1] != null) parameters.Add(new KeyValuePair<string, object>((string)standard[i], standard[i + 1]));
            if (custom != null)
                foreach (var p in custom.OrderBy(p => p.Key, StringComparer.Ordinal))
                    if (!parameters.Any(q => q.Key == p.Key)) parameters.Add(p);
            Entry entry = new Entry { Name = name, Parameters = parameters };
            Events.Add(entry);
            Debug.Log("[Analytics] " + entry);
            return AnalyticsResult.Ok;
        }
    }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record(customEventName, eventData);
        }
    }

    /// <summary>The standard events, each sent under its standard name with its standard parameters.</summary>
    public static class AnalyticsEvent
    {
        /// <summary>
        /// Here eventData must be passed to each standard-event method; in Unity it is an optional
        /// argument that defaults to null.
        /// </summary>
        public static AnalyticsResult FirstInteraction(string actionId, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("first_interaction", eventData, "action_id", actionId);
        }

        public static AnalyticsResult ScreenVisit(string screenName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("screen_visit", eventData, "screen_name", screenName);
        }

        public static AnalyticsResult LevelStart(string levelName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("level_start", eventData, "level_name", levelName);
        }

        public static AnalyticsResult LevelFail(string levelName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("level_fail", eventData, "level_name", levelName);
        }

        public static AnalyticsResult LevelComplete(string levelName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("level_complete", eventData, "level_name", levelName);
        }

        public static AnalyticsResult LevelQuit(string levelName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("level_quit", eventData, "level_name", levelName);
        }

        public static AnalyticsResult TutorialStart(string tutorialId, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("tutorial_start", eventData, "tutorial_id", tutorialId);
        }

        public static AnalyticsResult TutorialStep(int stepIndex, string tutorialId, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("tutorial_step", eventData, "step_index", stepIndex, "tutorial_id", tutorialId);
        }

        public static AnalyticsResult StoreOpened(StoreType storeType, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("store_opened", eventData, "type", storeType);
        }

        public static AnalyticsResult StoreItemClick(StoreType storeType, string itemId, string itemName, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("store_item_click", eventData, "type", storeType, "item_id", itemId, "item_name", itemName);
        }

        public static AnalyticsResult ItemAcquired(AcquisitionType currencyType, string transactionContext, float amount,
            string itemId, string itemType, string level, string transactionId, IDictionary<string, object> eventData)
        {
            return AnalyticsLog.Record("item_acquired", eventData,
                "currency_type", currencyType, "transaction_context", transactionContext, "amount", amount,
                "item_id", itemId, "item_type", itemType, "level", level, "transaction_id", transactionId);
        }
    }
}
