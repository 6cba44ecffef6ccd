/*
 * The burger station upgrade panel: an upgrade raises the station's *_Up level (kept in
 * PlayerPrefs, read when a level opens) for coins and sets its one-shot isUpgrade* flag so the
 * next level plays the upgrade effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIUpgradeHandle : MonoBehaviour
{
    public static UIUpgradeHandle Instance;

    public const int Price = 50;

    public Text txtLevel;

    void Awake()
    {
        Instance = this;
    }

    public void OnSetDataUpgrade()
    {
        txtLevel.text = "Level " + PlayerPrefs.GetInt("Pan_Burger_Up", 1) + "/" + Common.MaxUpgrade;
    }

    public void OnClickUpgradeTutorial()
    {
        int level = PlayerPrefs.GetInt("Pan_Burger_Up", 1);
        if (level >= Common.MaxUpgrade || GameConstan.GetCoin() < Price)
        {
            return;
        }
        GameConstan.AddCoin(-Price);
        PlayerPrefs.SetInt("Pan_Burger_Up", level + 1);
        GameSetting.Pan_Burger_Up = level + 1; // the level popup may be open with the level loaded
        GameSetting.isUpgradePanburger = true;
        if (TopBarMap.instance != null)
        {
            TopBarMap.instance.updateCoinGem();
        }
        OnSetDataUpgrade();
    }

    public void OnClickCloseButton()
    {
        gameObject.SetActive(false);
    }
}
