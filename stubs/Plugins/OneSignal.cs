// Stand-in for the OneSignal push-notification service (2.x style API): StartInit(...).
// HandleNotificationReceived(handler).EndInit() registers the handler; nothing is sent or received over
// the network. Stand-in only: OneSignal.DeliverNotification(body) hands a notification to the handler.
using UnityEngine;

public class OSNotificationPayload
{
    public string body;
}

public class OSNotification
{
    public OSNotificationPayload payload;
}

public class OneSignal
{
    public enum OSInFocusDisplayOption { InAppAlert, Notification }

    public delegate void NotificationReceived(OSNotification notification);

    /// <summary>How a notification is shown while the app is in focus.</summary>
    public static OSInFocusDisplayOption inFocusDisplayType = OSInFocusDisplayOption.InAppAlert;

    static NotificationReceived receivedHandler;

    /// <summary>Collects the settings; EndInit applies them.</summary>
    public class UnityBuilder
    {
        internal string appId;
        internal NotificationReceived received;

        public UnityBuilder HandleNotificationReceived(NotificationReceived handler)
        {
            received = handler;
            return this;
        }

        public void EndInit()
        {
            receivedHandler = received;
            Debug.Log("[OneSignal] initialized (app id " + appId + ")");
        }
    }

    public static UnityBuilder StartInit(string appId, string googleProjectNumber = null)
    {
        return new UnityBuilder { appId = appId };
    }

    /// <summary>
    /// Stand-in only: delivers a notification with that body to the registered handler.
    /// Returns false (and delivers nothing) if no handler was registered.
    /// </summary>
    public static bool DeliverNotification(string body)
    {
        if (receivedHandler == null) return false;
        receivedHandler(new OSNotification { payload = new OSNotificationPayload { body = body } });
        return true;
    }
}
