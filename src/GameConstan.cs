/*
 * The player's purse and lives, kept in PlayerPrefs under the keys the map's top bar reads, and
 * the name of the game database file.
 */
using System;
using UnityEngine;

public static class GameConstan
{
    public const string dataName = "game.db";
    public static int maxHeart = 5;

    public static int GetCoin()
    {
        return PlayerPrefs.GetInt("PlayerCoins", 50);
    }

    public static int GetGem()
    {
        return PlayerPrefs.GetInt("PlayerGems1", 0);
    }

    public static int GetHeart()
    {
        return PlayerPrefs.GetInt("PlayerHeart", maxHeart);
    }

    public static void AddCoin(int coin)
    {
        GameSetting.PlayerCoins = GetCoin() + coin;
        PlayerPrefs.SetInt("PlayerCoins", GameSetting.PlayerCoins);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Adds (or with a negative count, spends) gems; isUpdateTopBar also refreshes the map's top bar.
    /// </summary>
    public static void AddGem(int gem, bool isUpdateTopBar)
    {
        GameSetting.PlayerGems = GetGem() + gem;
        PlayerPrefs.SetInt("PlayerGems1", GameSetting.PlayerGems);
        PlayerPrefs.Save();
        if (isUpdateTopBar && TopBarMap.instance != null)
        {
            TopBarMap.instance.updateCoinGem();
        }
    }

    /// <summary>
    /// Adds (or spends) lives, never above maxHeart. Spending a life from a full set starts the
    /// regeneration clock "TimeHeartBar" that TopBarMap reads.
    /// </summary>
    public static void AddHeart(int heart)
    {
        int old = GetHeart();
        int now = Mathf.Clamp(old + heart, 0, maxHeart);
        if (old == maxHeart && now < maxHeart)
        {
            PlayerPrefs.SetString("TimeHeartBar", DateTime.Now.ToString());
        }
        PlayerPrefs.SetInt("PlayerHeart", now);
        PlayerPrefs.Save();
    }
}
