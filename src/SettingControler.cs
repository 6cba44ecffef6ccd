/*
 * The settings popup; closing it brings the map's top bar back.
 */
using UnityEngine;

public class SettingControler : MonoBehaviour
{
    public void ShowSetting()
    {
        LeanTween.scale(gameObject, Vector3.one, 0.2f).setUseEstimatedTime(true);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
        TopBarMap.instance.ShowTopBar();
    }
}
