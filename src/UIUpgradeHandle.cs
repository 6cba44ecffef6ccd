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
    /// Each station's upgrade level (its PlayerPrefs key) and what an upgrade sets: its GameSetting level
    /// and its flag, as GamePlay.LoadItem and GameManage.LoadItem read them.
    /// </summary>
    public static readonly Dictionary<string, System.Action<int>> Stations = new Dictionary<string, System.Action<int>>
    {
        { "Meat_Up", level => { GameSetting.Meat_Up = level; GameSetting.isUpgradeMeat = true; } },
        { "Pan_Burger_Up", level => { GameSetting.Pan_Burger_Up = level; GameSetting.isUpgradePanburger = true; } },
        { "Bun_Burger_Up", level => { GameSetting.Bun_Burger_Up = level; GameSetting.isUpgradeBunBurger = true; } },
        { "Lectuce_Up", level => { GameSetting.Lectuce_Up = level; GameSetting.isUpgradeLectuce = true; } },
        { "Tomato_Up", level => { GameSetting.Tomato_Up = level; GameSetting.isUpgradeTomato = true; } },
        { "Sausage_Up", level => { GameSetting.Sausage_Up = level; GameSetting.isUpgradeSauce = true; } },
        { "Pan_Hotdog_Up", level => { GameSetting.Pan_Hotdog_Up = level; GameSetting.isUpgradePanHotdog = true; } },
        { "Bun_Hotdog_Up", level => { GameSetting.Bun_Hotdog_Up = level; GameSetting.isUpgradeBunHotdog = true; } },
        { "Chetkup_Up", level => { GameSetting.Chetkup_Up = level; GameSetting.isUpgradeKetchup = true; } },
        { "Machine_Coffee_Up", level => { GameSetting.Machine_Coffee_Up = level; GameSetting.isUpgradeCoffee = true; } },
        { "Machine_Fried_Up", level => { GameSetting.Machine_Fried_Up = level; GameSetting.isUpgradeFried = true; } },
        { "Fish_Up", level => { GameSetting.Fish_Up = level; GameSetting.isUpgradeFish = true; } },
        { "Pan_Fish_Up", level => { GameSetting.Pan_Fish_Up = level; GameSetting.isUpgradePanFish = true; } },
        { "Fish_Vegie_Up", level => { GameSetting.Fish_Vegie_Up = level; GameSetting.isUpgradeFishVegie = true; } },
        { "Fish_Sauce_Up", level => { GameSetting.Fish_Sauce_Up = level; GameSetting.isUpgradeFishSauce = true; } },
        { "Lobster_Up", level => { GameSetting.Lobster_Up = level; GameSetting.isUpgradeLobster = true; } },
        { "Pan_Lobster_Up", level => { GameSetting.Pan_Lobster_Up = level; GameSetting.isUpgradePanLobster = true; } },
        { "Lobster_Lemon_Up", level => { GameSetting.Lobster_Lemon_Up = level; GameSetting.isUpgradeLemon = true; } },
        { "Lobster_Salad_Up", level => { GameSetting.Lobster_Salad_Up = level; GameSetting.isUpgradeSalad = true; } },
        { "Machine_Soda_Up", level => { GameSetting.Machine_Soda_Up = level; GameSetting.isUpgradeCoca = true; } },
        { "Pan_Soup_Up", level => { GameSetting.Pan_Soup_Up = level; GameSetting.isUpgradeSoup = true; } },
        { "Bittet_Up", level => { GameSetting.Bittet_Up = level; GameSetting.isUpgradeBittet = true; } },
        { "Pan_Meat_Up", level => { GameSetting.Pan_Meat_Up = level; GameSetting.isUpgradePanBitet = true; } },
        { "Mangtay_Up", level => { GameSetting.Mangtay_Up = level; GameSetting.isUpgradeMangtay = true; } },
        { "Bap_Up", level => { GameSetting.Bap_Up = level; GameSetting.isUpgradeBap = true; } },
        { "SotBittet_Up", level => { GameSetting.SotBittet_Up = level; GameSetting.isUpgradeBitetSauce = true; } },
        { "Duiga_Up", level => { GameSetting.Duiga_Up = level; GameSetting.isUpgradeDuiga = true; } },
        { "Pan_Chicken_Up", level => { GameSetting.Pan_Chicken_Up = level; GameSetting.isUpgradePanDuiga = true; } },
        { "Khoaitay_Up", level => { GameSetting.Khoaitay_Up = level; GameSetting.isUpgradeKhoaitay = true; } },
        { "Rauga_Up", level => { GameSetting.Rauga_Up = level; GameSetting.isUpgradeRau = true; } },
        { "Tuongot_Up", level => { GameSetting.Tuongot_Up = level; GameSetting.isUpgradeDuigaSauce = true; } },
        { "Machine_Votka_Up", level => { GameSetting.Machine_Votka_Up = level; GameSetting.isUpgradeMayruou = true; } },
        { "Pot_Soup_Up", level => { GameSetting.Pot_Soup_Up = level; GameSetting.isUpgradePotSoup = true; } },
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

    public void OnClickUpgrade(string station)
    {
        this.station = station;
        if (PlayerPrefs.GetInt(station, 1) < Common.MaxUpgrade && GameConstan.GetCoin() < Price)
        {
            TopBarMap.instance.BuyCoinsUpgrade();
        }
        else
        {
            Upgrade();
        }
        OnSetDataUpgrade();
    }

    public void OnClickUpgradeTutorial()
    {
        station = "Pan_Burger_Up";
        Upgrade();
        OnSetDataUpgrade();
    }

    /// <summary>
    /// Raises the chosen station's level by one for Price coins, unless it is at the top or the
    /// coins are too few.
    /// </summary>
    void Upgrade()
    {
        int level = PlayerPrefs.GetInt(station, 1);
        if (level >= Common.MaxUpgrade || GameConstan.GetCoin() < Price)
        {
            return;
        }
        GameConstan.AddCoin(-Price);
        PlayerPrefs.SetInt(station, level + 1);
        Stations[station](level + 1); // the level popup may be open with the level loaded
        if (TopBarMap.instance != null)
        {
            TopBarMap.instance.updateCoinGem();
        }
    }

    public void OnClickCloseButton()
    {
        gameObject.SetActive(false);
    }
}
