/*
 * The level-lost popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameLost : MonoBehaviour
{
    public void ShowGamelose()
    {
        GameSetting.isGameLose = true;
        AnalyticsController.LevelFail();
        Debug.Log("Level " + GameSetting.Num_Levels + " lost");
    }

    public void OnClickContinue()
    {
        // Time.timeScale is global and survives scene loads, so normal speed is put back before
        // the map scene opens.
        Time.timeScale = 1;
        SceneManager.LoadScene("Map");
    }
}
