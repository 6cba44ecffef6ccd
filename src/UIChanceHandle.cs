/*
 * The second-chance popup shown when a level's rule is broken (food burnt, food thrown away, a
 * customer left). The chance forgives it once and play goes on; giving up loses the level.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.UI;

public class UIChanceHandle : MonoBehaviour
{
    public Text txtReason;

    LEVEL_TYPE levelType;

    public void Show(LEVEL_TYPE type)
    {
        levelType = type;
        GameSetting.isNeedBoostChance = true;
        switch (type)
        {
            case LEVEL_TYPE.NO_BURN:
                txtReason.text = "Food burnt!";
                break;
            case LEVEL_TYPE.NO_RECYLE:
                txtReason.text = "Food thrown away!";
                break;
            case LEVEL_TYPE.NO_CUSTOMER_LEAVE:
                txtReason.text = "A customer left!";
                break;
        }
    }

    public void OnClickUseChance()
    {
        GameSetting.isUsedChanceBoost = true;
        switch (levelType)
        {
            case LEVEL_TYPE.NO_BURN:
                GameSetting.isItemFire = false;
                break;
            case LEVEL_TYPE.NO_RECYLE:
                GameSetting.isItemRecebin = false;
                break;
            case LEVEL_TYPE.NO_CUSTOMER_LEAVE:
                GameSetting.isHungry = false;
                break;
        }
        Close();
    }

    public void OnClickGiveUp()
    {
        Close();
        UIGamePlayHandle.LoseLevel();
    }

    void Close()
    {
        Time.timeScale = 1;
        GameSetting.isNeedBoostChance = false;
        gameObject.SetActive(false);
    }
}
