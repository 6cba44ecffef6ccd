/*
 * Registers a OneSignal callback at startup that logs the body text of each received notification,
 * and shows notifications as alerts while the app is in focus.
 */
using UnityEngine;

public class PushNotiCtl : MonoBehaviour
{
    void Start()
    {
        OneSignal.StartInit("ONESIGNAL_APP_ID", "GOOGLE_PROJECT_NUMBER").HandleNotificationReceived(OnNotificationReceived).EndInit();
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;
    }
    void OnNotificationReceived(OSNotification noti)
    {
        Debug.Log("PUSH MESS = " + noti.payload.body);
    }
}
