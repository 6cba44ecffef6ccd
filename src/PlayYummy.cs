/*
 * The "Yummy" word shown over a served customer's place: it pops up, stays a moment and hides.
 */
using UnityEngine;

public class PlayYummy : MonoBehaviour
{
    public float showTime = 1f;

    public void PlayAnim()
    {
        CancelInvoke("Hide");
        transform.localScale = Vector3.zero;
        LeanTween.scale(gameObject, Vector3.one, 0.2f).setEase(LeanTweenType.easeOutBack);
        Invoke("Hide", showTime);
    }

    void Hide()
    {
        gameObject.SetActive(false);
    }
}
