/*
 * The pop of a customer's order bubble: it runs through Common's bubble frames.
 */
using UnityEngine;

/// <summary>
/// Pops the order bubble: it resets the scale to Common's origin, then tweens through the five
/// frame scales in turn, each tween starting the next when it completes.
/// </summary>
public class StatePopupAnimation : MonoBehaviour
{
    public void BubbleEffect()
    {
        Vector3[] frames = { Common.Frame1ScaleStatePopup, Common.Frame2ScaleStatePopup, Common.Frame3ScaleStatePopup,
            Common.Frame4ScaleStatePopup, Common.Frame5ScaleStatePopup };
        transform.localScale = Common.OriginScaleStatePopup;
        PlayFrame(frames, 0);
    }

    void PlayFrame(Vector3[] frames, int index)
    {
        // An index of 5 ends the chain after the last frame.
        if (index == frames.Length)
            return;
        LeanTween.scale(gameObject, frames[index], Common.TimeZoomStatePopup).setOnComplete(() => PlayFrame(frames, index + 1));
    }
}
