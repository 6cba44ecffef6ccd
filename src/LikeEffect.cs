/*
 * The heart a pleased customer sends to the top bar on heart levels: it flies along the named
 * scene path for _time seconds, then the top bar shows the new heart count and the effect goes.
 */
using UnityEngine;

public class LikeEffect : MonoBehaviour
{
    public string path = string.Empty;
    public float _time;

    void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash(
            "path", iTweenPath.GetPath(path),
            "time", _time,
            "easetype", iTween.EaseType.linear,
            "oncomplete", "OnArrived"
            ));
    }

    void OnArrived()
    {
        if (TopBar.instance != null)
        {
            TopBar.instance.updateProgressHeart();
        }
        Destroy(gameObject);
    }
}
