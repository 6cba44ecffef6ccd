/*
 * Runs a numbered tutorial overlay. SetStep sends an analytics event for the step, stores it in
 * the static CurrentStep, and shows only the matching entry of the Tutorial array. In restaurant
 * 1, Update moves steps 2 and 14 forward on any mouse press and ends the tutorial at step 16. The
 * close and complete methods write a PlayerPrefs flag, and may restore Time.timeScale or clear
 * Instance, before hiding or destroying the object. OnEnable resets the shared static state, and
 * Start and OnDisable reapply the no-fire boost through the restaurant's item manager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class TutorialHC : MonoBehaviour
{
    /// <summary>
    /// Set to this in OnEnable, and set back to null by the Close methods and by the step-16 click,
    /// before the object is hidden or destroyed.
    /// </summary>
    public static TutorialHC Instance = null;
    /// <summary>
    /// Static and shared by every instance. OnEnable sets it to -1 before any step is shown, and
    /// Update reads it to decide which click handling applies.
    /// </summary>
    public static int CurrentStep;
    /// <summary>
    /// Indexed directly by step number, so ActiveTutorial(n) needs Length &gt; n. Index 7 is also
    /// used by the coins step, and index 44 by ClickReward.
    /// </summary>
    public GameObject[] Tutorial;
    public GameObject ObjBunHotdog;
    public GameObject Bubble;
    public GameObject _panel;
    public bool isTutorial;
    public bool isSelectBar;
    /// <summary>
    /// Set to true on the first click at step 16, so the completion block cannot run a second time
    /// before the deferred Destroy removes the object.
    /// </summary>
    private bool isOnClick;

    public GameObject CicleObj;
    /// <summary>
    /// Runs on every enable, so enabling the object again restarts tracking from step -1.
    /// </summary>
    void OnEnable()
    {
        Instance = this;
        CurrentStep = -1;
        isTutorial = true;
    }
    void OnDisable()
    {
        // The boost is reapplied on the manager picked by restaurant ID (1, 2 or 3). Any other ID
        // matches no case and does nothing.
        if (GameSetting.isNofire == true)
        {

            switch (GameSetting.IDRestaurant)
            {
                case 1:
                    ManageFood.Instance.UsingNofireBoost();
                    break;
                case 2:
                    LoadItemSeafood.Instance.UsingNofireBoost();
                    break;
                case 3:
                    ManageItem.Instance.UsingNofireBoost();
                    break;

            }


        }
    }
    /// <summary>
    /// Step 22 uses the PlayerPrefs key tutorial_hc_22 as a counter and reports an appear_count,
    /// not the step. Trace: the first call sends 1 and stores 1, the second sends 2, the third
    /// sends 3. After that the stored 3 matches neither branch, so no event is sent, though the
    /// Debug.Log still runs.
    /// </summary>
    public void AnalyticsTutorialTracking(int step)
    {
        // Gives the same payload as the final else branch, only with a literal 0.
        if (step == 0)
        {
            AnalyticsEvent.TutorialStep(0, "tutorial_hc", new Dictionary<string, object> {
                { "tutorial_hc_step", 0 }
            });
        }
        else if (step == 22)
        {
            if (!PlayerPrefs.HasKey("tutorial_hc_22"))
            {
                AnalyticsEvent.TutorialStep(22, "tutorial_hc", new Dictionary<string, object> {
                { "appear_count", 1 }
                });
                PlayerPrefs.SetInt("tutorial_hc_22", 1);
                
            }
            else
            {
                if (PlayerPrefs.GetInt("tutorial_hc_22") == 1)
                {
                    AnalyticsEvent.TutorialStep(22, "tutorial_hc", new Dictionary<string, object> {
                        { "appear_count", 2 }
                        });
                    PlayerPrefs.SetInt("tutorial_hc_22", 2);
                }
                else if(PlayerPrefs.GetInt("tutorial_hc_22") == 2)
                {
                    AnalyticsEvent.TutorialStep(22, "tutorial_hc", new Dictionary<string, object> {
                        { "appear_count", 3 }
                        });
                    PlayerPrefs.SetInt("tutorial_hc_22", 3);
                }
            }
        }
        else
        {
            AnalyticsEvent.TutorialStep(step, "tutorial_hc", new Dictionary<string, object> {
                { "tutorial_hc_step", step }
            });
        }
        Debug.Log("Tutorial HC step: " + step);
    }
    /// <summary>
    /// Analytics is sent before CurrentStep changes. Every case from 0 to 60 calls ActiveTutorial.
    /// A step outside that range is still tracked and stored, but no panel changes.
    /// </summary>
    public void SetStep(int step)
    {
        AnalyticsTutorialTracking(step);
        CurrentStep = step;
        switch (step)
        {
            case 0:
                ActiveTutorial(step);
                break;
            case 1:
                ActiveTutorial(step);
                break;
            case 2:
                ActiveTutorial(step);
                break;
            case 3:
                ActiveTutorial(step);
                break;
            case 4:
                ActiveTutorial(step);
                break;
            case 5:
                ActiveTutorial(step);
                break;
            case 6:
                ActiveTutorial(step);
                break;
            case 7:
                ActiveTutorial(step);
                break;
            case 8:
                ActiveTutorial(step);
                break;
            case 9:
                ActiveTutorial(step);
                break;
            case 10:
                ActiveTutorial(step);
                break;
            case 11:
                ActiveTutorial(step);
                break;
            case 12:
                ActiveTutorial(step);
                break;
            case 13:
                ActiveTutorial(step);
                break;
            case 14:
                ActiveTutorial(step);
                break;
            case 15:
                ActiveTutorial(step);
                break;
            case 16:
                ActiveTutorial(step);
                break;
            case 17:
                ActiveTutorial(step);
                break;
            case 18:
                ActiveTutorial(step);
                break;
            case 19:
                ActiveTutorial(step);
                break;
            case 20:
                ActiveTutorial(step);
                break;
            case 21:
                ActiveTutorial(step);
                break;
            case 22:
                ActiveTutorial(step);
                break;
            case 23:
                ActiveTutorial(step);
                break;
            case 24:
                ActiveTutorial(step);
                break;
            case 25:
                ActiveTutorial(step);
                break;
            case 26:
                ActiveTutorial(step);
                break;
            case 27:
                ActiveTutorial(step);
                break;
            case 28:
                ActiveTutorial(step);
                break;
            case 29:
                ActiveTutorial(step);
                break;
            case 30:
                ActiveTutorial(step);
                break;
            case 31:
                ActiveTutorial(step);
                break;
            case 32:
                ActiveTutorial(step);
                break;
            case 33:
                ActiveTutorial(step);
                break;
            case 34:
                ActiveTutorial(step);
                break;
            case 35:
                ActiveTutorial(step);
                break;
            case 36:
                ActiveTutorial(step);
                break;
            case 37:
                ActiveTutorial(step);
                break;
            case 38:
                ActiveTutorial(step);
                break;
            case 39:
                ActiveTutorial(step);
                break;
            case 40:
                ActiveTutorial(step);
                break;
            case 41:
                ActiveTutorial(step);
                break;
            case 42:
                ActiveTutorial(step);
                break;
            case 43:
                ActiveTutorial(step);
                break;
            case 44:
                ActiveTutorial(step);
                break;
            case 45:
                ActiveTutorial(step);
                break;
            case 46:
                ActiveTutorial(step);
                break;
            case 47:
                ActiveTutorial(step);
                break;
            case 48:
                ActiveTutorial(step);
                break;
            case 49:
                ActiveTutorial(step);
                break;
            case 50:
                ActiveTutorial(step);
                break;
            case 51: 
                ActiveTutorial(step);
                break;
            case 52:
                ActiveTutorial(step);
                break;
            case 53:
                ActiveTutorial(step);
                break;
            case 54:
                ActiveTutorial(step);
                break;
            case 55:
                ActiveTutorial(step);
                break;
            case 56:
                ActiveTutorial(step);
                break;
            case 57:
                ActiveTutorial(step);
                break;
            case 58:
                ActiveTutorial(step);
                break;
            case 59:
                ActiveTutorial(step);
                break;
            case 60:
                ActiveTutorial(step);
                break;
        }
    }
    /// <summary>
    /// Each Close method writes its own PlayerPrefs key with the value "Ok", clears Instance and
    /// deactivates the object without destroying it. This one uses key TutBoostGamplay.
    /// </summary>
    public void CloseTutBoost()
    {

        PlayerPrefs.SetString("TutBoostGamplay", "Ok");
        Instance = null;
        gameObject.SetActive(false);

    }
    public void CloseTutReward()
    {
        PlayerPrefs.SetString("TusReward", "Ok");
        Instance = null;
        gameObject.SetActive(false);

    }
    public void CloseStep()
    {
        Instance = null;
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Invoke looks the method up by its string name after 1.5 seconds, so renaming
    /// ActiveTutorialGetCoins would stop this call without any compile error.
    /// </summary>
    public void InitStepGetCoins()
    {
        Invoke("ActiveTutorialGetCoins", 1.5f);
    }
    public void CloseIsFinish1()
    {
        PlayerPrefs.SetString("IsFinish1", "Ok");
        Instance = null;
        gameObject.SetActive(false);
    }
    public void CloseIsFinish2()
    {
        PlayerPrefs.SetString("IsFinish2", "Ok");
        Instance = null;
        gameObject.SetActive(false);
    }
    public void CloseIsFinish3()
    {
        PlayerPrefs.SetString("IsFinish3", "Ok");
        Instance = null;
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Hides panel 44 while the lucky box opens, and shows _panel instead.
    /// </summary>
    public void ClickReward()
    {
        GameWin.Instance.ShowLuckyBox();
        Tutorial[44].SetActive(false);
        _panel.SetActive(true);
    }
    /// <summary>
    /// Restores normal time and destroys the Tutorial object held by GamePlay, which is not
    /// necessarily this component's object.
    /// </summary>
    public void DestroyTutorial3()
    {
        Time.timeScale = 1;
        PlayerPrefs.SetString("Tutorial2", "ok");
        
        Destroy(Singleton<GamePlay>.Instance.Tutorial);
    }

    // Update is called once per frame
    void Update()
    {
        // Only restaurant 1 moves steps forward from raw clicks here. Other restaurants rely on
        // SetStep being called from elsewhere.
        if (GameSetting.IDRestaurant != 1) return;
        switch (CurrentStep)
        {
            case 2:

                // Any left-button press anywhere on screen counts, not just a press on the
                // highlighted element.
                if (Input.GetMouseButtonDown(0))
                {

                    AudioManage.instance.PlayButtonClick();
                    SetStep(3);
                }
                break;
            case 14:

                if (Input.GetMouseButtonDown(0))
                {

                    AudioManage.instance.PlayButtonClick();
                    SetStep(15);
                }
                break;
            case 16:

                if (Input.GetMouseButtonDown(0) && !isOnClick)
                {

                    AudioManage.instance.PlayButtonClick();
                    // Clears Instance and saves Tutorial4 before the destroy, so the completion is
                    // recorded even though the object is gone by the next frame.
                    Instance = null;
                    PlayerPrefs.SetInt("Tutorial4", 1);
                    isOnClick = true;
                    Destroy(this.gameObject);

                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Reached through the string Invoke in HideBubble, six seconds later. Destroy is deferred to
    /// the end of the frame, so the two ListProductObj lines after it still run in this call.
    /// </summary>
    private void DoneTutorial4()
    {

        PlayerPrefs.SetInt("Tutorial4", 1);
        Destroy(gameObject);
        // Indexes 15 and 17 must exist in GamePlay's ListProductObj, or this throws after the flag
        // has already been saved.
        Singleton<GamePlay>.Instance.ListProductObj[15].gameObject.SetActive(true);
        Singleton<GamePlay>.Instance.ListProductObj[17].gameObject.SetActive(true);

    }

    /// <summary>
    /// Shows product 16 at once and holds the tutorial for six seconds before DoneTutorial4
    /// finishes it.
    /// </summary>
    void HideBubble()
    {
        Singleton<GamePlay>.Instance.ListProductObj[16].gameObject.SetActive(true);
        Invoke("DoneTutorial4", 6f);
    }

    /// <summary>
    /// Activates the chosen panel first, then turns every other panel off. For example, with 5
    /// panels and number 3, entry 3 goes on and 0, 1, 2 and 4 go off. An out-of-range number throws
    /// before any panel changes.
    /// </summary>
    public void ActiveTutorial(int number)
    {

        Tutorial[number].SetActive(true);
        for (int i = 0; i < Tutorial.Length; i++)
        {
            if (i != number)
            {
                Tutorial[i].SetActive(false);
            }
        }

    }
    /// <summary>
    /// Same logic as ActiveTutorial, fixed to panel 7. InitStepGetCoins calls it after a delay.
    /// </summary>
    public void ActiveTutorialGetCoins()
    {

        Tutorial[7].SetActive(true);
        for (int i = 0; i < Tutorial.Length; i++)
        {
            if (i != 7)
            {
                Tutorial[i].SetActive(false);
            }
        }

    }
    public void Cicle()
    {
        CicleObj.SetActive(true);
    }
    /// <summary>
    /// Shows CicleObj after 0.3 seconds, again through an Invoke by method name.
    /// </summary>
    public void ShowCicle()
    {
        Invoke("Cicle", 0.3f);
    }
    /// <summary>
    /// Time.timeScale is set back to 1 so the game runs at normal speed after the tutorial object
    /// is destroyed.
    /// </summary>
    public void onCompleteTutorialCupcake()
    {
        PlayerPrefs.SetInt("UNLOCK_CUPCAKE_GAMEPLAY", 1);
        Time.timeScale = 1;


        Destroy(gameObject);

    }
    /// <summary>
    /// Clears isTutorial, saves TutorialBurnt, restores normal time and destroys the object.
    /// </summary>
    public void OnCompleteTutorialBurn()
    {
        PlayerPrefs.SetInt("TutorialBurnt", 1);
        Time.timeScale = 1;
        isTutorial = false;


        Destroy(gameObject);
    }

    public void OnCompleteTutorialTrash()
    {

        PlayerPrefs.SetInt("TutorialTrash", 1);
        Time.timeScale = 1;
        isTutorial = false;

        Destroy(gameObject);
    }
    /// <summary>
    /// Unlike OnDisable, this picks the manager by the first non-null Instance in a fixed order:
    /// ManageFood, then LoadItemSeafood, then ManageItem. Only one boost call is made.
    /// </summary>
    void Start()
    {
        if (GameSetting.isNofire == true)
        {

            if (ManageFood.Instance != null)
            {
                ManageFood.Instance.UsingNofireBoost();
            }
            else if (LoadItemSeafood.Instance != null)
            {
                LoadItemSeafood.Instance.UsingNofireBoost();
            }
            else if (ManageItem.Instance != null)
            {
                ManageItem.Instance.UsingNofireBoost();
            }
        }
    }
}
