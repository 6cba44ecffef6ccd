/*
 * Grows a popup to full scale when it is enabled, and shrinks it to zero on a pointer press or
 * closePopup before deactivating it. Estimated time keeps both tweens independent of
 * Time.timeScale.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ClosePopup : MonoBehaviour, IPointerDownHandler
{
    void OnEnable()
    {
        // After closePopup the scale is zero, so re-enabling grows the popup from nothing over 0.2
        // seconds.
        LeanTween.scale(gameObject, Vector3.one, 0.2f).setUseEstimatedTime(true).setEase(LeanTweenType.easeOutBack);
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        closePopup();
    }
    public void closePopup()
    {
        LeanTween.scale(gameObject, Vector3.zero, 0.2f).setUseEstimatedTime(true).setEase(LeanTweenType.easeInBack).setOnComplete(delegate ()
        {
            gameObject.SetActive(false);
        });
    }

    public void ClosePopUpBtnClick()
    {
        AudioManage.instance.PlayButtonClick();
        // This closes at once with no shrink tween, so the scale stays as it was for the next
        // open.
        gameObject.SetActive(false);
    }

    public void BtnClosePopUpBtnClick()
    {
        AudioManage.instance.PlayButtonClick();
        gameObject.transform.parent.gameObject.SetActive(false);
        Debug.Log("Popup closed!");
    }
}
