/*
 * Steps through the map tutorial by showing one panel from ObjTutorial at a time and reporting
 * each step to Unity Analytics. Some steps are chained with delays. NextStep shows panel 13 after
 * 0.5 s. UpgradeClick opens the upgrade screen, loads its data 0.2 s later through LeanTween, and
 * after 0.5 s wires btnUpgrade and shows panel 7. The other handlers pass control to the level
 * screen, upgrade and cupcake managers, and several of them deactivate the tutorial.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class TutorialMap : MonoBehaviour
{
    public static TutorialMap instance = null;

    public RectTransform[] ObjTutorial;

    public LevelScreen levelScreen;

    public Button btnUpgrade;

    private void Awake()
    {
        instance = this;
    }

    public void AnalyticsTutorialTracking(int step)
    {
        // Step 0 sends TutorialStart followed by step 0. Step 22 counts its appearances in
        // "tutorial_map_22" and reports counts 1, 2 and 3, then sends nothing more. Every other
        // step sends a plain step event.
        if(step == 0)
        {
            AnalyticsEvent.TutorialStart("tutorial_map", new Dictionary<string, object>
            {
                {"tutorial_map_start", 1 }
            });

            AnalyticsEvent.TutorialStep(0,"tutorial_map", new Dictionary<string, object>
            {
                {"tutorial_map_step", 0 }
            }
            );
        }
        else if(step == 22)
        {
            if (!PlayerPrefs.HasKey("tutorial_map_22"))
            {
                AnalyticsEvent.TutorialStep(22, "tutorial_map", new Dictionary<string, object>
                {
                    {"appear_count", 1 }
                });
                PlayerPrefs.SetInt("tutorial_map_22", 1);
            }
            else if(PlayerPrefs.GetInt("tutorial_map_22") == 1)
            {
                AnalyticsEvent.TutorialStep(22, "tutorial_map", new Dictionary<string, object>
                {
                    {"appear_count",2 }
                });
                PlayerPrefs.SetInt("tutorial_map_22", 2);
            }
            else if (PlayerPrefs.GetInt("tutorial_map_22") == 2)
            {
                AnalyticsEvent.TutorialStep(22, "tutorial_map", new Dictionary<string, object>
                {
                    {"appear_count",3}
                });
                PlayerPrefs.SetInt("tutorial_map_22", 3);
            }
        }
        else
        {
            AnalyticsEvent.TutorialStep(step, "tutorial_map", new Dictionary<string, object>
                {
                    {"tutorial_map_step", step }
                }
            );
        }
    }

    public void ActiveTutorial(int number)
    {
        AnalyticsTutorialTracking(number);
        AudioManage.instance.PlayButtonClick();
        // number must be a valid index into ObjTutorial. The chosen panel is shown first, then
        // every other panel is hidden.
        ObjTutorial[number].gameObject.SetActive(true);
        for (int i = 0; i < ObjTutorial.Length; i++)
        {
            if (i != number)
            {
                ObjTutorial[i].gameObject.SetActive(false);
            }
        }
    }

    public void NextStep()
    {
        Invoke("PleassWait", 0.5f);
    }

    void PleassWait()
    {
        ActiveTutorial(13);
    }

    void CallNextstep()
    {
        SetUpgradeButtonListener();
        ActiveTutorial(7);
    }

    void SetUpgradeButtonListener()
    {
        // Clearing the listeners first keeps a single handler if this runs again; the click closes
        // the tutorial only when a UIUpgradeHandle instance exists.
        btnUpgrade.onClick.RemoveAllListeners();
        btnUpgrade.onClick.AddListener(() => {
            if (UIUpgradeHandle.Instance)
            {
                UIUpgradeHandle.Instance.OnClickUpgradeTutorial();
                gameObject.SetActive(false);
            }
        });
    }

    public void CloseUpgrade()
    {
        if (UIUpgradeHandle.Instance)
        {
            UIUpgradeHandle.Instance.OnClickCloseButton();
        }
        // Brings the level screen back if it is hidden, before the tutorial turns itself off.
        if (!levelScreen.gameObject.activeSelf)
        {
            levelScreen.gameObject.SetActive(true);
            levelScreen.Show();
        }
        gameObject.SetActive(false);
    }

    #region Upgrade
    public void UpgradeClick()
    {
        UIMapHandle.Instance.onShowUpgradeBurger();
        LeanTween.delayedCall(0.2f, UIUpgradeHandle.Instance.OnSetDataUpgrade);
        Invoke("CallNextstep", 0.5f);
    }
    #endregion

    public void OnSetGoalTutorial()
    {
        levelScreen.OnShowGoalLevel();
        ActiveTutorial(3);
    }

    public void OnShowAvatar()
    {
        ManageLevel.Instance.avatar.SetActive(true);
    }

    public void OnReceiveCupCake()
    {
        UICupcakeBtnHandle.Instance.onReceiveCupcakeBtnClick();
        gameObject.SetActive(false);
    }
}
