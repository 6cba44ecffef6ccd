/*
 * The station upgrade panel: an upgrade raises the station's *_Up level (kept in PlayerPrefs, read
 * when a level opens) for coins and sets its one-shot isUpgrade* flag so the next level plays the
 * upgrade effect; with too few coins it opens the coin shop. The map tutorial upgrades the burger pan.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIUpgradeHandle : MonoBehaviour
{
    public static UIUpgradeHandle Instance;

    public const int Price = 50;

    /// <summary>
    /// Each station's upgrade level (its PlayerPrefs key and GameSetting field) and its flag, as
    /// GamePlay.LoadItem and GameManage.LoadItem read them.
    /// </summary>
    public static readonly Dictionary<string, string> Stations = new Dictionary<string, string>
    {
        { "Meat_Up", "isUpgradeMeat" }, { "Pan_Burger_Up", "isUpgradePanburger" }, { "Bun_Burger_Up", "isUpgradeBunBurger" },
        { "Lectuce_Up", "isUpgradeLectuce" }, { "Tomato_Up", "isUpgradeTomato" }, { "Sausage_Up", "isUpgradeSauce" },
        { "Pan_Hotdog_Up", "isUpgradePanHotdog" }, { "Bun_Hotdog_Up", "isUpgradeBunHotdog" }, { "Chetkup_Up", "isUpgradeKetchup" },
        { "Machine_Coffee_Up", "isUpgradeCoffee" }, { "Machine_Fried_Up", "isUpgradeFried" },
        { "Fish_Up", "isUpgradeFish" }, { "Pan_Fish_Up", "isUpgradePanFish" }, { "Fish_Vegie_Up", "isUpgradeFishVegie" },
        { "Fish_Sauce_Up", "isUpgradeFishSauce" }, { "Lobster_Up", "isUpgradeLobster" }, { "Pan_Lobster_Up", "isUpgradePanLobster" },
        { "Lobster_Lemon_Up", "isUpgradeLemon" }, { "Lobster_Salad_Up", "isUpgradeSalad" }, { "Machine_Soda_Up", "isUpgradeCoca" },
        { "Pan_Soup_Up", "isUpgradeSoup" },
        { "Bittet_Up", "isUpgradeBittet" }, { "Pan_Meat_Up", "isUpgradePanBitet" }, { "Mangtay_Up", "isUpgradeMangtay" },
        { "Bap_Up", "isUpgradeBap" }, { "SotBittet_Up", "isUpgradeBitetSauce" }, { "Duiga_Up", "isUpgradeDuiga" },
        { "Pan_Chicken_Up", "isUpgradePanDuiga" }, { "Khoaitay_Up", "isUpgradeKhoaitay" }, { "Rauga_Up", "isUpgradeRau" },
        { "Tuongot_Up", "isUpgradeDuigaSauce" }, { "Machine_Votka_Up", "isUpgradeMayruou" }, { "Pot_Soup_Up", "isUpgradePotSoup" },
    };

    public Text txtLevel;

    string station = "Pan_Burger_Up";

    void Awake()
    {
        Instance = this;
    }

    public void OnSetDataUpgrade()
    {
        txtLevel.text = "Level " + PlayerPrefs.GetInt(station, 1) + "/" + Common.MaxUpgrade;
    }

    public void OnClickUpgrade(string name)
    {
        station = name;
        int level = PlayerPrefs.GetInt(station, 1);
        if (level < Common.MaxUpgrade && GameConstan.GetCoin() < Price)
        {
            TopBarMap.instance.BuyCoinsUpgrade();
        }
        else if (level < Common.MaxUpgrade)
        {
            GameConstan.AddCoin(-Price);
            PlayerPrefs.SetInt(station, level + 1);
            typeof(GameSetting).GetField(station).SetValue(null, level + 1); // the level popup may be open with the level loaded
            typeof(GameSetting).GetField(Stations[station]).SetValue(null, true);
            TopBarMap.instance.updateCoinGem();
        }
        OnSetDataUpgrade();
    }

    public void OnClickUpgradeTutorial()
    {
        int level = PlayerPrefs.GetInt("Pan_Burger_Up", 1);
        if (level >= Common.MaxUpgrade || GameConstan.GetCoin() < Price)
        {
            return;
        }
        GameConstan.AddCoin(-Price);
        PlayerPrefs.SetInt("Pan_Burger_Up", level + 1);
        GameSetting.Pan_Burger_Up = level + 1; // the level popup may be open with the level loaded
        GameSetting.isUpgradePanburger = true;
        if (TopBarMap.instance != null)
        {
            TopBarMap.instance.updateCoinGem();
        }
        OnSetDataUpgrade();
    }

    public void OnClickCloseButton()
    {
        gameObject.SetActive(false);
    }
}
