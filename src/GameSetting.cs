/*
 * The running game's shared state: the opened level's settings (written by LevelScreen before the
 * restaurant scene wakes), the upgrade levels and one-shot upgrade flags, the in-level counters,
 * flags and queues, and a few game-wide actions.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static fields outlive scenes, so values from one level stay until something overwrites them;
/// LoadLevel resets the settings, upgrade levels and outcome flags it lists.
/// </summary>
public static class GameSetting
{
    #region level settings

    /// <summary>
    /// LoadLevel reads it from the level row; it picks the Cus_OrderN table counted there, and 3
    /// sends ItemClick.InitFoodBar down its steakhouse branch.
    /// </summary>
    public static int IDRestaurant = 1;
    /// <summary>
    /// True for screens narrower than 3:2, as LoadLevel computes it: 1024x768 gives 1.33 and sets
    /// it, 1920x1080 gives 1.78 and clears it.
    /// </summary>
    public static bool isSceneIPAD;
    public static int Num_Levels = 1;
    public static int Type_Level;
    /// <summary>
    /// The level's length: the goal text reads it as seconds on a timer level, otherwise as a count
    /// of customers.
    /// </summary>
    public static int CUS_NUM;
    /// <summary>
    /// Goal thresholds for one to three stars; with 10, 20 and 30, a goal value of 25 earns 2 stars
    /// in GameWin.
    /// </summary>
    public static int STAR1, STAR2, STAR3;
    /// <summary>
    /// Number of the level's rows in its restaurant's order table, counted by LoadLevel.
    /// </summary>
    public static int Max_Cus;
    public static float TimeInitCusMin, TimeInitCusMax;
    public static float TIME_CUS;
    public static float TimeWait;
    public static int ADS_COUNTRY;

    #endregion

    #region run state

    /// <summary>
    /// ItemClick.ThrowFood takes 3 from Current_Coins per thrown dish, and GameWin adds the total
    /// to the saved coins.
    /// </summary>
    public static int Current_Coins, Current_Gems, Current_Heart;
    public static int Coins_Tip, Coins_Combo;
    public static int CoinsTIP_PAYMENT, Coins_Payment;
    public static int CurBurger;
    public static int PlayerCoins, PlayerGems, WatchAds;

    /// <summary>
    /// isItemFire is raised by a clock when its food burns, isItemRecebin when a pan's food is
    /// thrown away.
    /// </summary>
    public static bool isHungry, isItemFire, isItemRecebin;
    public static bool isGamewin, isGameLose, isNeedCus, isNeedTimer, isNeedBoostChance, isUsedChanceBoost, isNofire;
    public static bool isPlayGame, isTutorial, clickBuyShop;

    public static List<CustomerObject> LstPayment = new List<CustomerObject>();
    public static List<CustomerObject> LstPaymentWait = new List<CustomerObject>();
    public static List<CustomerObject> LstPaymentTable = new List<CustomerObject>();
    public static List<GameObject> LstCustomerCreate = new List<GameObject>();
    public static List<int> ListId = new List<int>();
    public static List<TypePosChar> ListTypePos = new List<TypePosChar>();

    #endregion

    #region upgrade levels

    public static int Pan_Burger_Up = 1, Pan_Hotdog_Up = 1, Machine_Coffee_Up = 1, Machine_Fried_Up = 1, Meat_Up = 1,
        Bun_Burger_Up = 1, Tomato_Up = 1, Lectuce_Up = 1, Sausage_Up = 1, Bun_Hotdog_Up = 1, Chetkup_Up = 1,
        Coffee_Up = 1, Fried_Up = 1, Cupcake_Up = 1, Snack_Up = 1;
    public static int Fish_Up = 1, Pan_Fish_Up = 1, Fish_Vegie_Up = 1, Fish_Sauce_Up = 1, Lobster_Up = 1, Pan_Lobster_Up = 1,
        Lobster_Lemon_Up = 1, Lobster_Salad_Up = 1, Pan_Soup_Up = 1, Machine_Soda_Up = 1, Coca_Up = 1;
    public static int Machine_Votka_Up = 1, Votka_Up = 1, Bittet_Up = 1, Pan_Meat_Up = 1, Mangtay_Up = 1, Bap_Up = 1,
        SotBittet_Up = 1, Duiga_Up = 1, Pan_Chicken_Up = 1, Khoaitay_Up = 1, Rauga_Up = 1, Tuongot_Up = 1, Pot_Soup_Up = 1;

    public static bool isUpgradeMeat, isUpgradePanburger, isUpgradeBunBurger, isUpgradeLectuce, isUpgradeTomato, isUpgradeSauce,
        isUpgradePanHotdog, isUpgradeBunHotdog, isUpgradeKetchup, isUpgradeCoffee, isUpgradeFried;
    public static bool isUpgradeFish, isUpgradePanFish, isUpgradeFishVegie, isUpgradeFishSauce, isUpgradeLobster, isUpgradePanLobster,
        isUpgradeLemon, isUpgradeSalad, isUpgradeCoca, isUpgradeSoup;
    public static bool isUpgradeBittet, isUpgradePanBitet, isUpgradeMangtay, isUpgradeBap, isUpgradeBitetSauce, isUpgradeDuiga,
        isUpgradePanDuiga, isUpgradeKhoaitay, isUpgradeRau, isUpgradeDuigaSauce, isUpgradeMayruou, isUpgradePotSoup;

    #endregion

    /// <summary>
    /// Destroys every customer created in this level.
    /// </summary>
    public static void DestroyAllCus()
    {
        // Unity's overloaded comparison treats customers already destroyed as null, so those
        // entries are skipped.
        for (int i = 0; i < LstCustomerCreate.Count; i++)
        {
            if (LstCustomerCreate[i] != null)
            {
                Object.Destroy(LstCustomerCreate[i]);
            }
        }
    }

    public static void OnLogEvent(string eventName, int value)
    {
        GameSupport.GameSupportUI.OnLogEvent(eventName, value);
    }

    public static void showNoInternetPopup()
    {
        // When no top bar instance is set, the call does nothing.
        if (TopBarMap.instance != null)
        {
            TopBarMap.instance._warning.gameObject.SetActive(true);
        }
    }
}
