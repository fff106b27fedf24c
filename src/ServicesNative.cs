/*
 * Wraps Unity Ads: it initializes the service and reports whether an ad is ready, so Native can
 * fall through to other ad sources, and shows an ad only when one is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public class ServicesNative
{
    private static bool init = false;

    public System.Action<bool> OnAdWatched = null;

    public ServicesNative()
    {
        
    }

    public static void Init()
    {
        Debug.Log("UNITY ServicesNative:Init");
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
    }

    /// <summary>
    /// Initializes first when needed, then returns whether an ad was actually shown.
    /// </summary>
    public static bool ShowInterstitial()
    {
        bool ready = false;

        if (!Advertisement.isInitialized)
        {
            Init();
        }

         ready = Advertisement.IsReady();
        Debug.Log("UNITY ServicesNative:ShowInterstitial ready = " + ready);
        if (ready)
        {
            Advertisement.Show();
        }

        return ready;
    }

    public static bool IsRewardedVideo()
    {
        return Advertisement.IsReady();
    }
}
