/*
 * Achievement progress: each achievement's score is kept in PlayerPrefs and raised as the
 * player does what it counts.
 */
using UnityEngine;

public enum AchievementType
{
    Type6 = 6, Type8 = 8
}

public static class AchievementControl
{
    public static void AddScoreAchiment(AchievementType type, int score)
    {
        string key = "Achievement_" + type;
        PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key, 0) + score);
    }
}
