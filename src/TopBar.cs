/*
 * The in-level top bar: the customers or seconds left, the goal's progress (coins, gems or
 * hearts against STAR1-3), the tip combo clock, the rule icon that pulses when a level rule
 * is broken, and the pause popup, from which the player may quit the level.
 */
using DG.Tweening;
using GameSupport;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TopBar : MonoBehaviour
{
    public static TopBar instance;

    public Text txtCUS_NUM;
    public Text txtGoal;
    public Image progressGoal;
    public Image[] LstStar;
    public Image iconCoins;
    public Image clockCombo;
    public Transform iconRule;
    public bool isPauseGame;
    public GameObject pausePopup;
    public Tween tween;
    public LEVEL_TYPE levelType;

    float timeCombo;
    const float ComboTime = 5f;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        levelType = LevelRule();
        if (IsTimerLevel())
        {
            ConvertIntToTime(GameSetting.CUS_NUM);
        }
        else
        {
            txtCUS_NUM.text = "" + GameSetting.CUS_NUM;
        }
        // once every Start has run: after the restaurant manager's ResetData
        Invoke("UpdateGoal", 0);
    }

    void Update()
    {
        if (timeCombo > 0)
        {
            timeCombo -= Time.deltaTime;
            clockCombo.fillAmount = Mathf.Clamp01(timeCombo / ComboTime);
        }
    }

    public static bool IsTimerLevel()
    {
        switch (GameSetting.Type_Level)
        {
            case 2:
            case 6:
            case 7:
            case 8:
            case 10:
            case 12:
            case 18:
                return true;
        }
        return false;
    }

    /// <summary>
    /// The level's fail rule, or LIKE for a level with none.
    /// </summary>
    public static LEVEL_TYPE LevelRule()
    {
        switch (GameSetting.Type_Level)
        {
            case 6:
            case 11:
            case 17:
                return LEVEL_TYPE.NO_BURN;
            case 7:
            case 9:
            case 15:
            case 16:
                return LEVEL_TYPE.NO_RECYLE;
            case 5:
            case 8:
            case 12:
            case 13:
            case 14:
                return LEVEL_TYPE.NO_CUSTOMER_LEAVE;
        }
        return LEVEL_TYPE.LIKE;
    }

    /// <summary>
    /// What the level counts toward its stars: "coins", "gems" or "hearts".
    /// </summary>
    public static string GoalName()
    {
        switch (GameSetting.Type_Level)
        {
            case 3:
            case 10:
            case 12:
            case 13:
            case 15:
                return "hearts";
            case 4:
            case 14:
            case 16:
            case 17:
            case 18:
                return "gems";
        }
        return "coins";
    }

    public static int GoalValue()
    {
        switch (GoalName())
        {
            case "hearts":
                return GameSetting.Current_Heart;
            case "gems":
                return GameSetting.Current_Gems;
        }
        return GameSetting.Current_Coins;
    }

    public void updateProgressCoin()
    {
        UpdateGoal();
    }

    public void updateProgressGem()
    {
        UpdateGoal();
    }

    public void updateProgressHeart()
    {
        UpdateGoal();
    }

    void UpdateGoal()
    {
        int value = GoalValue();
        txtGoal.text = value + "/" + GameSetting.STAR3;
        progressGoal.fillAmount = GameSetting.STAR3 > 0 ? Mathf.Clamp01((float)value / GameSetting.STAR3) : 0;
        int[] stars = { GameSetting.STAR1, GameSetting.STAR2, GameSetting.STAR3 };
        for (int i = 0; i < LstStar.Length && i < stars.Length; i++)
        {
            LstStar[i].gameObject.SetActive(value >= stars[i]);
        }
    }

    /// <summary>
    /// Restarts the tip combo clock after a serve.
    /// </summary>
    public void UpdateClockCombo()
    {
        timeCombo = ComboTime;
        clockCombo.fillAmount = 1;
    }

    /// <summary>
    /// Pulses the rule icon while the game waits to offer a second chance.
    /// </summary>
    public void RotateIfinish()
    {
        tween = iconRule.DOScale(1.3f, 0.75f).SetUpdate(true).OnComplete(() => iconRule.localScale = Vector3.one);
    }

    public void OnClickPause()
    {
        isPauseGame = true;
        Time.timeScale = 0;
        pausePopup.SetActive(true);
    }

    public void OnClickResume()
    {
        isPauseGame = false;
        Time.timeScale = 1;
        pausePopup.SetActive(false);
    }

    public void OnClickQuit()
    {
        AnalyticsController.LevelQuit();
        Time.timeScale = 1;
        SceneManager.LoadScene("Map");
    }

    public void ConvertIntToTime(int seconds)
    {
        txtCUS_NUM.text = (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
    }
}
