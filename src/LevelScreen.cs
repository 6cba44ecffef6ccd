/*
 * The map's level popup. ShowLevel opens it for a level: Show reads the level's row from the game
 * database into GameSetting and Common (settings, shared times and prices, the order count),
 * with the upgrade levels from PlayerPrefs and the level's flags cleared. Its play button spends
 * a life and loads the restaurant scene.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelScreen : MonoBehaviour
{
    public Text txtLevel;
    public Text txtGoal;
    public GameObject goalLevel;

    /// <summary>
    /// The level the popup was opened for; Show reloads it, and it stays 1 until ShowLevel sets
    /// another.
    /// </summary>
    int level = 1;

    public void ShowLevel(int idLevel)
    {
        // Stored before activating, so this Show and any later Show call load the same id.
        level = idLevel;
        gameObject.SetActive(true);
        Show();
    }

    public void Show()
    {
        // Loading comes first because the title reads Num_Levels from it; an id with no Levels row
        // leaves Num_Levels, and so the title, at the earlier level.
        LoadLevel(level);
        txtLevel.text = "Level " + GameSetting.Num_Levels;
        // The goal panel stays hidden until OnShowGoalLevel fills and shows it.
        goalLevel.SetActive(false);
    }

    public void OnShowGoalLevel()
    {
        // by TopBar.LevelRule: NO_CUSTOMER_LEAVE, NO_BURN, NO_RECYLE, LIKE (no rule)
        string[] rules = { ", let no customer leave", ", burn nothing", ", throw nothing away", "" };
        // With STAR3 30 and CUS_NUM 20 on a non-timer NO_BURN level this reads Get 30, the goal
        // name, from 20 customers, burn nothing; the rules array is indexed by the rule's enum
        // value, so it must keep that enum's order.
        txtGoal.text = "Get " + GameSetting.STAR3 + " " + TopBar.GoalName()
            + (TopBar.IsTimerLevel() ? " in " + GameSetting.CUS_NUM + " seconds" : " from " + GameSetting.CUS_NUM + " customers")
            + rules[(int)TopBar.LevelRule()];
        goalLevel.SetActive(true);
    }

    public void OnClickPlay()
    {
        // With no lives left the buy-heart offer opens instead, and no life is spent.
        if (GameConstan.GetHeart() <= 0)
        {
            TopBarMap.instance.BuyHeart();
            return;
        }
        // The life is spent before the scene loads; from a full set of 5 this leaves 4 and
        // AddHeart starts the regeneration clock.
        GameConstan.AddHeart(-1);
        // Common.GamePlay holds the restaurant scene's name; the level's settings were loaded when
        // the popup opened, and LoadLevel is not called again here.
        SceneManager.LoadScene(Common.GamePlay);
    }

    /// <summary>
    /// Sets up GameSetting and Common for a level from the game database.
    /// </summary>
    public static void LoadLevel(int idLevel)
    {
        // One connection serves the three queries below and is closed after the order count.
        SqliteConnection conn = CustomerObject.OpenDB();
        SqliteCommand cmd = new SqliteCommand("select ID_Restaurant, Type_Level, CUS_NUM, STAR1, STAR2, STAR3, TimeInitCusMin, TimeInitCusMax, TIME_CUS, TimeWait from Levels where ID_Level=@idLevel", conn);
        // The id goes in as a parameter rather than as text in the query.
        cmd.Parameters.AddWithValue("@idLevel", idLevel);
        SqliteDataReader reader = cmd.ExecuteReader();
        // Only the first matching row is read; with none, every GameSetting value in this block
        // keeps what the previous level set.
        if (reader.Read())
        {
            // Num_Levels is set only when the row exists, together with the rest of the row.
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
        // Each reader is closed before the next command runs on the same connection.
        reader.Close();

        cmd = new SqliteCommand("select Name, Value from Setting", conn);
        reader = cmd.ExecuteReader();
        // Setting rows become a name-to-value map; a repeated name keeps its last value, and any
        // name looked up below but absent throws KeyNotFoundException, ending the load before the
        // order count and the upgrade levels.
        Dictionary<string, float> setting = new Dictionary<string, float>();
        while (reader.Read())
        {
            setting[reader.GetString(0)] = reader.GetFloat(1);
        }
        reader.Close();
        // Walk times for customers and the chef, then each station's cook and burn times that
        // ClockManage reads by station.
        Common.TimeWalkCus = setting["TimeWalkCus"];
        Common.TimeWalkChar = setting["TimeWalkChar"];
        Common.TimeCookBurger = setting["TimeCookBurger"];
        Common.TimeCookHotdog = setting["TimeCookHotdog"];
        Common.TimeCookCoffee = setting["TimeCookCoffee"];
        Common.TimeCookPotato = setting["TimeCookPotato"];
        Common.TimeBurntBurger = setting["TimeBurntBurger"];
        Common.TimeBurntHotdog = setting["TimeBurntHotdog"];
        // Prices are stored as floats and the cast truncates toward zero, so a stored 2.9 becomes
        // 2.
        Common.MeatPrice = (int)setting["MeatPrice"];
        Common.BunBurgerPrice = (int)setting["BunBurgerPrice"];
        Common.TomatoPrice = (int)setting["TomatoPrice"];
        Common.LectucePrice = (int)setting["LectucePrice"];
        Common.HotdogPrice = (int)setting["HotdogPrice"];
        Common.BunHotdogPrice = (int)setting["BunHotdogPrice"];
        Common.TuongPrice = (int)setting["TuongPrice"];
        Common.CoffeePrice = (int)setting["CoffeePrice"];
        Common.PotatoPrice = (int)setting["PotatoPrice"];
        Common.CupcakePrice = (int)setting["CupcakePrice"];
        Common.SnackPrice = (int)setting["SnackPrice"];
        // The seafood restaurant's times and prices follow, then the steakhouse's from
        // TimeCookBittet on.
        Common.TimeCookFish = setting["TimeCookFish"];
        Common.TimeCookLobster = setting["TimeCookLobster"];
        Common.TimeCookCoca = setting["TimeCookCoca"];
        Common.TimeCookSoup = setting["TimeCookSoup"];
        Common.TimeBurntFish = setting["TimeBurntFish"];
        Common.TimeBurntLobster = setting["TimeBurntLobster"];
        Common.FishPrice = (int)setting["FishPrice"];
        Common.Fish_VegiePrice = (int)setting["Fish_VegiePrice"];
        Common.Fish_SaucePrice = (int)setting["Fish_SaucePrice"];
        Common.LobsterPrice = (int)setting["LobsterPrice"];
        Common.Lobster_LemonPrice = (int)setting["Lobster_LemonPrice"];
        Common.Lobster_SaladPrice = (int)setting["Lobster_SaladPrice"];
        Common.CocaPrice = (int)setting["CocaPrice"];
        Common.SoupPrice = (int)setting["SoupPrice"];
        Common.S_CheesePrice = (int)setting["S_CheesePrice"];
        Common.S_SnackPrice = (int)setting["S_SnackPrice"];
        Common.TimeCookBittet = setting["TimeCookBittet"];
        Common.TimeCookDuiga = setting["TimeCookDuiga"];
        Common.TimeCookVotka = setting["TimeCookVotka"];
        Common.TimeCookSoupSH = setting["TimeCookSoupSH"];
        Common.TimeBurntBittet = setting["TimeBurntBittet"];
        Common.TimeBurntDuiga = setting["TimeBurntDuiga"];
        Common.Bittet_Price = (int)setting["Bittet_Price"];
        Common.MangTay_Price = (int)setting["MangTay_Price"];
        Common.Bap_Price = (int)setting["Bap_Price"];
        Common.Bittet_Sauce_Price = (int)setting["Bittet_Sauce_Price"];
        Common.Duiga_Price = (int)setting["Duiga_Price"];
        Common.Khoaitay_Price = (int)setting["Khoaitay_Price"];
        Common.RauDG_Price = (int)setting["RauDG_Price"];
        Common.Duiga_Ketchup_Price = (int)setting["Duiga_Ketchup_Price"];
        Common.Votka_Price = (int)setting["Votka_Price"];
        Common.SHSoup_Price = (int)setting["SHSoup_Price"];
        Common.SHKem_Price = (int)setting["SHKem_Price"];

        // The table name is built from the IDRestaurant just read, so restaurant 2 counts rows in
        // Cus_Order2; a parameter cannot name a table, and the value is an int.
        cmd = new SqliteCommand("select count(*) from Cus_Order" + GameSetting.IDRestaurant + " where ID_Level=@idLevel", conn);
        cmd.Parameters.AddWithValue("@idLevel", idLevel);
        // ExecuteScalar returns the count boxed as an object, which Convert.ToInt32 turns into an
        // int.
        GameSetting.Max_Cus = System.Convert.ToInt32(cmd.ExecuteScalar());
        conn.Close();

        // Upgrade levels are reread on every load, so purchases made since the last level apply; a
        // key never saved gives level 1.
        GameSetting.Pan_Burger_Up = PlayerPrefs.GetInt("Pan_Burger_Up", 1);
        GameSetting.Pan_Hotdog_Up = PlayerPrefs.GetInt("Pan_Hotdog_Up", 1);
        GameSetting.Machine_Coffee_Up = PlayerPrefs.GetInt("Machine_Coffee_Up", 1);
        GameSetting.Machine_Fried_Up = PlayerPrefs.GetInt("Machine_Fried_Up", 1);
        GameSetting.Meat_Up = PlayerPrefs.GetInt("Meat_Up", 1);
        GameSetting.Bun_Burger_Up = PlayerPrefs.GetInt("Bun_Burger_Up", 1);
        GameSetting.Tomato_Up = PlayerPrefs.GetInt("Tomato_Up", 1);
        GameSetting.Lectuce_Up = PlayerPrefs.GetInt("Lectuce_Up", 1);
        GameSetting.Sausage_Up = PlayerPrefs.GetInt("Sausage_Up", 1);
        GameSetting.Bun_Hotdog_Up = PlayerPrefs.GetInt("Bun_Hotdog_Up", 1);
        GameSetting.Chetkup_Up = PlayerPrefs.GetInt("Chetkup_Up", 1);
        GameSetting.Coffee_Up = PlayerPrefs.GetInt("Coffee_Up", 1);
        GameSetting.Fried_Up = PlayerPrefs.GetInt("Fried_Up", 1);
        GameSetting.Cupcake_Up = PlayerPrefs.GetInt("Cupcake_Up", 1);
        GameSetting.Snack_Up = PlayerPrefs.GetInt("Snack_Up", 1);
        GameSetting.Fish_Up = PlayerPrefs.GetInt("Fish_Up", 1);
        GameSetting.Pan_Fish_Up = PlayerPrefs.GetInt("Pan_Fish_Up", 1);
        GameSetting.Fish_Vegie_Up = PlayerPrefs.GetInt("Fish_Vegie_Up", 1);
        GameSetting.Fish_Sauce_Up = PlayerPrefs.GetInt("Fish_Sauce_Up", 1);
        GameSetting.Lobster_Up = PlayerPrefs.GetInt("Lobster_Up", 1);
        GameSetting.Pan_Lobster_Up = PlayerPrefs.GetInt("Pan_Lobster_Up", 1);
        GameSetting.Lobster_Lemon_Up = PlayerPrefs.GetInt("Lobster_Lemon_Up", 1);
        GameSetting.Lobster_Salad_Up = PlayerPrefs.GetInt("Lobster_Salad_Up", 1);
        GameSetting.Pan_Soup_Up = PlayerPrefs.GetInt("Pan_Soup_Up", 1);
        GameSetting.Machine_Soda_Up = PlayerPrefs.GetInt("Machine_Soda_Up", 1);
        GameSetting.Coca_Up = PlayerPrefs.GetInt("Coca_Up", 1);
        GameSetting.Machine_Votka_Up = PlayerPrefs.GetInt("Machine_Votka_Up", 1);
        GameSetting.Votka_Up = PlayerPrefs.GetInt("Votka_Up", 1);
        GameSetting.Bittet_Up = PlayerPrefs.GetInt("Bittet_Up", 1);
        GameSetting.Pan_Meat_Up = PlayerPrefs.GetInt("Pan_Meat_Up", 1);
        GameSetting.Mangtay_Up = PlayerPrefs.GetInt("Mangtay_Up", 1);
        GameSetting.Bap_Up = PlayerPrefs.GetInt("Bap_Up", 1);
        GameSetting.SotBittet_Up = PlayerPrefs.GetInt("SotBittet_Up", 1);
        GameSetting.Duiga_Up = PlayerPrefs.GetInt("Duiga_Up", 1);
        GameSetting.Pan_Chicken_Up = PlayerPrefs.GetInt("Pan_Chicken_Up", 1);
        GameSetting.Khoaitay_Up = PlayerPrefs.GetInt("Khoaitay_Up", 1);
        GameSetting.Rauga_Up = PlayerPrefs.GetInt("Rauga_Up", 1);
        GameSetting.Tuongot_Up = PlayerPrefs.GetInt("Tuongot_Up", 1);
        GameSetting.Pot_Soup_Up = PlayerPrefs.GetInt("Pot_Soup_Up", 1);

        // Outcome and boost flags from the previous level are cleared so the new level starts
        // without them.
        GameSetting.isGamewin = GameSetting.isGameLose = false;
        GameSetting.isNeedCus = GameSetting.isNeedTimer = GameSetting.isNeedBoostChance = GameSetting.isUsedChanceBoost = false;
        // The float cast matters: integer division would give 1 for both 1024/768 and 1920/1080,
        // and both would count as below 1.5.
        GameSetting.isSceneIPAD = (float)Screen.width / Screen.height < 1.5f;
    }
}
