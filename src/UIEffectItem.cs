/*
 * A station's glow: it bounces the station when it is upgraded or tapped.
 */
using UnityEngine;

public class UIEffectItem : MonoBehaviour
{
    public void OnPlayEffectUpgrade()
    {
        LeanTween.scale(gameObject, new Vector3(1.15f, 1.15f, 1f), 0.15f).setOnComplete(() =>
        {
            LeanTween.scale(gameObject, Vector3.one, 0.15f);
        });
    }
}
