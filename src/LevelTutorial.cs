/*
 * Opens a level's in-level tutorial (TutorialHC, shown in the scene) while the player has not
 * finished it (its PlayerPrefs key): the first customer walks in, or the first step shows.
 * Else it closes the tutorial at once. A tutorial that closes saves its key if it did not.
 */
using UnityEngine;

public class LevelTutorial : MonoBehaviour
{
    public TutorialHC tutorial;

    string key;

    void Start()
    {
        int step = -1;
        switch (GameSetting.Num_Levels)
        {
            case 1:
                key = "TutorialHC";
                break;
            case 2:
                key = "Tutorial2";
                break;
            case 3:
                key = "Tutorial3";
                break;
            case 4:
                key = "Tutorial4";
                step = 12;
                break;
            case 5:
                key = "INSTRUCTION_DISH_TUTORIAL";
                break;
            case 6:
                key = "TutorialBurnt";
                step = 11;
                break;
            case 7:
                key = "TutorialTrash";
                step = 18;
                break;
            case 10:
                key = "UNLOCK_CUPCAKE_GAMEPLAY";
                step = 10;
                break;
            case 12:
                key = "TutorialKetchup";
                break;
            case 18:
                key = "TutorialLectuce";
                break;
            case 41:
            case 42:
            case 43:
            case 44:
            case 47:
            case 48:
            case 81:
            case 82:
            case 83:
            case 84:
            case 87:
            case 88:
                key = "Tutorial" + GameSetting.Num_Levels;
                break;
        }
        if (key == null || PlayerPrefs.HasKey(key))
        {
            key = null;
            tutorial.CloseStep();
        }
        else if (step < 0)
        {
            MonoBehaviour play = GameSetting.IDRestaurant == 1 ? Singleton<GamePlay>.Instance : Singleton<GameManage>.Instance;
            play.Invoke("CreateCustomer", 0);
        }
        else
        {
            tutorial.SetStep(step);
        }
    }

    void Update()
    {
        if (key != null && TutorialHC.Instance == null && !PlayerPrefs.HasKey(key))
        {
            PlayerPrefs.SetString(key, "Ok");
        }
    }
}
