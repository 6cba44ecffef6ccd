/*
 * The map's level popup. ShowLevel opens it for a level: Show reads the level's row from the game
 * database into GameSetting and Common (settings, shared times and prices, the order count),
 * with the upgrade levels from PlayerPrefs and the level's flags cleared. Its play button spends
 * a life and loads the restaurant scene.
 */
using System.Reflection;
using Mono.Data.Sqlite;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelScreen : MonoBehaviour
{
    public Text txtLevel;
    public Text txtGoal;
    public GameObject goalLevel;

    int level = 1;

    public void ShowLevel(int idLevel)
    {
        level = idLevel;
        gameObject.SetActive(true);
        Show();
    }

    public void Show()
    {
        LoadLevel(level);
        txtLevel.text = "Level " + GameSetting.Num_Levels;
        goalLevel.SetActive(false);
    }

    public void OnShowGoalLevel()
    {
        // by TopBar.LevelRule: NO_CUSTOMER_LEAVE, NO_BURN, NO_RECYLE, LIKE (no rule)
        string[] rules = { ", let no customer leave", ", burn nothing", ", throw nothing away", "" };
        txtGoal.text = "Get " + GameSetting.STAR3 + " " + TopBar.GoalName()
            + (TopBar.IsTimerLevel() ? " in " + GameSetting.CUS_NUM + " seconds" : " from " + GameSetting.CUS_NUM + " customers")
            + rules[(int)TopBar.LevelRule()];
        goalLevel.SetActive(true);
    }

    public void OnClickPlay()
    {
        if (GameConstan.GetHeart() <= 0)
        {
            TopBarMap.instance.BuyHeart();
            return;
        }
        GameConstan.AddHeart(-1);
        SceneManager.LoadScene(Common.GamePlay);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Sets up GameSetting and Common for a level from the game database.
    /// </summary>
    public static void LoadLevel(int idLevel)
    {
        SqliteConnection conn = new SqliteConnection("URI=file:" + Application.dataPath + "/" + GameConstan.dataName);
        conn.Open();
        SqliteCommand cmd = new SqliteCommand("select ID_Restaurant, Type_Level, CUS_NUM, STAR1, STAR2, STAR3, TimeInitCusMin, TimeInitCusMax, TIME_CUS, TimeWait from Levels where ID_Level=@idLevel", conn);
        cmd.Parameters.AddWithValue("@idLevel", idLevel);
        SqliteDataReader reader = cmd.ExecuteReader();
        if (reader.Read())
        {
            GameSetting.Num_Levels = idLevel;
            GameSetting.IDRestaurant = reader.GetInt32(0);
            GameSetting.Type_Level = reader.GetInt32(1);
            GameSetting.CUS_NUM = reader.GetInt32(2);
            GameSetting.STAR1 = reader.GetInt32(3);
            GameSetting.STAR2 = reader.GetInt32(4);
            GameSetting.STAR3 = reader.GetInt32(5);
            GameSetting.TimeInitCusMin = reader.GetFloat(6);
            GameSetting.TimeInitCusMax = reader.GetFloat(7);
            GameSetting.TIME_CUS = reader.GetFloat(8);
            GameSetting.TimeWait = reader.GetFloat(9);
        }
        reader.Close();

        cmd = new SqliteCommand("select Name, Value from Setting", conn);
        reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            FieldInfo field = typeof(Common).GetField(reader.GetString(0));
            field.SetValue(null, System.Convert.ChangeType(reader.GetValue(1), field.FieldType));
        }
        reader.Close();

        cmd = new SqliteCommand("select count(*) from Cus_Order" + GameSetting.IDRestaurant + " where ID_Level=@idLevel", conn);
        cmd.Parameters.AddWithValue("@idLevel", idLevel);
        GameSetting.Max_Cus = System.Convert.ToInt32(cmd.ExecuteScalar());
        conn.Close();

        foreach (FieldInfo field in typeof(GameSetting).GetFields())
        {
            if (field.Name.EndsWith("_Up"))
            {
                field.SetValue(null, PlayerPrefs.GetInt(field.Name, 1));
            }
        }
        GameSetting.isGamewin = GameSetting.isGameLose = false;
        GameSetting.isNeedCus = GameSetting.isNeedTimer = GameSetting.isNeedBoostChance = GameSetting.isUsedChanceBoost = false;
        GameSetting.isSceneIPAD = (float)Screen.width / Screen.height < 1.5f;
    }
}
