/*
 * The in-level UI: it starts play once the level's scene is up, and owns the chance and
 * need-more popups.
 */
using GameSupport;
using UnityEngine;

public class UIGamePlayHandle : MonoBehaviour
{
    public static UIGamePlayHandle Instance;

    public UIChanceHandle uiChanceHandle;
    public NeedBuyCus needBuyCus;
    public NeedBuyTimes needBuyTimes;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        AnalyticsController.LevelStart();
        GameSetting.isPlayGame = true;
        if (GameSetting.IDRestaurant == 1)
        {
            GamePlay gamePlay = Singleton<GamePlay>.Instance;
            gamePlay._LockClick.SetActive(false);
            gamePlay.isPlayGame = true;
            gamePlay.CountTime();
        }
        else
        {
            GameManage gameManage = Singleton<GameManage>.Instance;
            gameManage.isPlayGame = true;
            gameManage.CountTime();
        }
    }

    public void OnShowChancePopup(LEVEL_TYPE levelType)
    {
        uiChanceHandle.gameObject.SetActive(true);
        uiChanceHandle.Show(levelType);
    }

    /// <summary>
    /// Ends the level as lost, in whichever restaurant is open.
    /// </summary>
    public static void LoseLevel()
    {
        if (GameSetting.IDRestaurant == 1)
        {
            Singleton<GamePlay>.Instance.InitGameLose();
        }
        else
        {
            Singleton<GameManage>.Instance.InitGameLose();
        }
    }

    /// <summary>
    /// Ends the level as won with the stars earned so far.
    /// </summary>
    public static void WinLevel()
    {
        if (GameSetting.IDRestaurant == 1)
        {
            Singleton<GamePlay>.Instance.OnShowGameWin();
        }
        else
        {
            Singleton<GameManage>.Instance.OnShowGameWin();
        }
    }
}
