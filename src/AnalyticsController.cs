/*
 * Static helpers that send Unity Analytics standard events for play and store actions. Level
 * events are named after the active scene and carry GameSetting.Num_Levels as their level index.
 * Store events choose the premium or soft store type from a bool flag. Screen visits instead turn
 * a build index into a bare scene name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public static class AnalyticsController
{
    public static void FirstInteraction()
    {
        // The PlayerPrefs key survives restarts, so the first-interaction event is sent at most
        // once per install unless the prefs are cleared.
        if (!PlayerPrefs.HasKey("isFirstInteraction")) {

            PlayerPrefs.SetInt("isFirstInteraction", 1);

            string SceneName = SceneManager.GetActiveScene().name;

            AnalyticsEvent.FirstInteraction(SceneName, new Dictionary<string, object> {
        { "first_interaction", 1 }
      });
        }
    }

    /// <summary>
    /// Strips the folder and the extension from the scene path; for example
    /// "Assets/Scenes/Menu.unity" gives "Menu.unity" after the last slash, then "Menu" before the
    /// last dot. It expects an index whose path has an extension.
    /// </summary>
    private static string SceneNameFromIndex(int BuildIndex) {
        string ScenePath = SceneUtility.GetScenePathByBuildIndex(BuildIndex);
        int SlashPosition = ScenePath.LastIndexOf ('/');
        string SceneName = ScenePath.Substring (SlashPosition + 1);
        int DotPosition = SceneName.LastIndexOf ('.');
        return SceneName.Substring (0, DotPosition);
    }
    /// <summary>
    /// The bare scene name is used both as the event's screen name and as its extra "screen_name"
    /// parameter.
    /// </summary>
    public static void ScreenVisit(int SceneIndex) {
        string SceneName = SceneNameFromIndex (SceneIndex);
        AnalyticsEvent.ScreenVisit (SceneName, new Dictionary<string, object> {
            { "screen_name", SceneName }
        });
    }


    public static void LevelStart()
    {
        string SceneName = SceneManager.GetActiveScene().name;

        AnalyticsEvent.LevelStart(SceneName, new Dictionary<string, object> {
        { "level_index", GameSetting.Num_Levels }
      });
    }

    public static void LevelFail()
    {
        string SceneName = SceneManager.GetActiveScene().name;

        AnalyticsEvent.LevelFail(SceneName, new Dictionary<string, object> {
        { "level_index", GameSetting.Num_Levels }
      });

    }

    public static void LevelComplete()
    {
        string SceneName = SceneManager.GetActiveScene().name;

        AnalyticsEvent.LevelComplete(SceneName, new Dictionary<string, object> {
        { "level_index", GameSetting.Num_Levels }
      });
    }

    public static void LevelQuit()
    {
        string SceneName = SceneManager.GetActiveScene().name;

        AnalyticsEvent.LevelQuit(SceneName, new Dictionary<string, object> {
        { "level_index", GameSetting.Num_Levels }
      });
    }




    /// <summary>
    /// Both branches send the same "store_name" parameter; isPremium only chooses between
    /// StoreType.Premium and StoreType.Soft.
    /// </summary>
    public static void StoreOpened(string StoreName, bool isPremium = true)
    {
        if (isPremium)
        {
            AnalyticsEvent.StoreOpened(StoreType.Premium, new Dictionary<string, object> {
        { "store_name", StoreName }
      });
        }
        else
        {
            AnalyticsEvent.StoreOpened(StoreType.Soft, new Dictionary<string, object> {
        { "store_name", StoreName }
      });
        }
    }

    public static void ClickBuyItem(string ItemID, string ItemName, bool isPremium)
    {
        if (isPremium)
        {
            AnalyticsEvent.StoreItemClick(StoreType.Premium, ItemID, ItemName, new Dictionary<string, object> {
                {"item_id", ItemID },
                {"item_name", ItemName }
            });
        }
        else
        {
            AnalyticsEvent.StoreItemClick(StoreType.Soft, ItemID, ItemName, new Dictionary<string, object> {
                {"item_id", ItemID },
                {"item_name", ItemName }
            });
        }
    }

    /// <summary>
    /// The price and transaction context are passed through as given, and the three optional
    /// acquisition arguments are left null.
    /// </summary>
    public static void BuyItemSucessfully(string ItemID, string transactionContext, string ItemName, bool isPremium, float price)
    {
        if (isPremium)
        {
            AnalyticsEvent.ItemAcquired(AcquisitionType.Premium, transactionContext, price, ItemID, null, null, null, new Dictionary<string, object> {
            { "item_id", ItemID },
            { "item_name", ItemName }
           });
        }
        else
        {
            AnalyticsEvent.ItemAcquired(AcquisitionType.Soft, transactionContext, price, ItemID, null, null, null, new Dictionary<string, object> {
            { "item_id", ItemID },
            { "item_name", ItemName }
           });
        }
    }
}
