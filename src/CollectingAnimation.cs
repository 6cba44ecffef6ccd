/*
 * Moves one coin along a named iTween path. On arrival it adds its Coins, raised by the tip-combo
 * percent, to Coins_Tip, refreshes the top bar, pulses the target and destroys itself. Call
 * Initialize first, then set path, _target and _time, then call PlayAnim.
 */
using GameSupport;
using UnityEngine;
using UnityEngine.UI;

public class CollectingAnimation : MonoBehaviour
{
    public GameObject _target;
    public bool _animationRunning;
    public int Coins;
    public Image img;
    public string path = string.Empty;
    public float _time;
    public void Initialize(Transform destination, Transform parent, Vector3 localPosition, Vector3 localScale)
    {
        img.enabled = true;
        transform.SetParent(parent);
        transform.localPosition = localPosition;
        transform.localScale = localScale;
    }


    public void PlayAnim()
    {
        // The running flag lets the CoinsEffect pools skip coins still in flight.
        _animationRunning = true;
        // iTween calls scaleTopbar on this object by name when the linear move ends.
        iTween.MoveTo(this.gameObject, iTween.Hash(
            "path", iTweenPath.GetPath(path),
            "time", _time,
            "easetype", iTween.EaseType.linear,
            "oncomplete", "scaleTopbar"
            ));
    }

    void scaleTopbar()
    {
        // The delta is treated as a percent bonus. For example, Coins 4 with delta 50 adds 4 + 2 =
        // 6, and delta 100 adds 8; fractional parts are dropped.
        var _delta = (int)GameData.OnGetDeltaTipCombo();
        if(_delta > 0)
        {
            var _dcoin = Coins + (int)(Coins * (_delta / 100f));
            GameSetting.Coins_Tip += _dcoin;

        }
        else
        {
            GameSetting.Coins_Tip += Coins;
        }
        

        if(TopBar.instance != null)
        {
            TopBar.instance.updateProgressCoin();
        }
        
        // The target grows to 1.5x over 0.3 s, then a second tween, delayed 0.5 s, brings it back
        // to normal size.
        iTween.ScaleTo(_target, iTween.Hash(
            "scale", Vector3.one * 1.5f,            
            "time", 0.3f
            ));
        iTween.ScaleTo(_target, iTween.Hash(
            "scale", Vector3.one,
            "time", 0.3f,
            "delay", 0.5f
            ));

        img.enabled = false;
        _animationRunning = false;
        OnDestroy();
    }

    void OnDestroy()
    {
        Destroy(gameObject);
    }

   
}
