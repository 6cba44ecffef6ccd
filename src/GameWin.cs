/*
 * The level-won popup: the stars the goal counter earned against STAR1-3, the coins earned added
 * to the player's coins. Continue brings the music the win turned down back up and returns to the
 * map.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameWin : MonoBehaviour
{
    public static GameWin Instance;

    public Image[] LstStar;
    public Text txtCoins;
    public GameObject luckyBox;

    void Awake()
    {
        Instance = this;
    }

    public void ShowGamewin()
    {
        int value = TopBar.GoalValue();
        int star = value >= GameSetting.STAR3 ? 3 : value >= GameSetting.STAR2 ? 2 : value >= GameSetting.STAR1 ? 1 : 0;
        for (int i = 0; i < LstStar.Length; i++)
        {
            LstStar[i].gameObject.SetActive(i < star);
        }
        txtCoins.text = "+" + GameSetting.Current_Coins;
        GameConstan.AddCoin(GameSetting.Current_Coins);
        AnalyticsController.LevelComplete();
        Debug.Log("Level " + GameSetting.Num_Levels + " won: " + star + " stars, +" + GameSetting.Current_Coins + " coins");
    }

    public void ShowLuckyBox()
    {
        luckyBox.SetActive(true);
    }

    public void OnClickContinue()
    {
        Time.timeScale = 1;
        AudioManage.instance.ManageSound.SetFloat("MusicVol", 0f);
        SceneManager.LoadScene("Map");
    }
}
