/*
 * Whether the device is online.
 */
public static class SkeletonIRVExample
{
    public static bool HasInternet()
    {
        return GameSupport.GameSupportUI.OnGetNetworkStatus();
    }
}
