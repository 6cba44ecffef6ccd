// Stand-in for a rewarded-video ad network (for the map's video-ad button, called by the game's own
// AdsController): when online an "ad" plays for PlaySeconds of unscaled frame time, then onDone(true);
// offline onDone(false) at once. Driven by the shared PluginRunner.
using System;
using PluginStandIns;
using UnityEngine;

public static class RewardedAdService
{
    /// <summary>How long an ad "plays", in unscaled seconds.</summary>
    public const float PlaySeconds = 3f;

    /// <summary>Whether an ad can be fetched (set false to act offline).</summary>
    public static bool IsOnline { get; set; } = true;

    public static void Show(Action<bool> onDone)
    {
        if (!IsOnline)
        {
            Debug.Log("[Ads] offline: no ad");
            if (onDone != null) onDone(false);
            return;
        }
        Debug.Log("[Ads] playing a rewarded ad");
        PluginRunner.Add(new TweenTask(null, PlaySeconds)
        {
            Unscaled = true,
            Complete = () =>
            {
                Debug.Log("[Ads] ad watched");
                if (onDone != null) onDone(true);
            }
        });
    }
}
