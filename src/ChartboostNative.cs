/*
 * Wraps the Chartboost Unity plugin behind static calls that all use the single location
 * CBLocation.Default. Init must run first: it adds a Chartboost component to a new GameObject,
 * sets auto-caching and mediation, requests one interstitial and one rewarded video, then
 * subscribes the private handlers below to the plugin's static events. ShowInterstitial and
 * ShowRewardedVideo display an ad only when one is cached, and report whether they did. Most
 * handlers only log. Closing an ad re-caches that kind, closing or dismissing calls Audio.UnMute,
 * and completing a rewarded video calls Native.AdRevardedVideoGift.
 */
using UnityEngine;
using System;
using ChartboostSDK;

public class ChartboostNative
{
	public static bool ageGate = false;
	/// <summary>
	/// Read only inside Init and passed to Chartboost.setAutoCacheAds, so changing it afterwards
	/// has no effect until Init runs again.
	/// </summary>
	public static bool autocache = true;

	private static Action<bool> didInitializeEvent = null;
	private static Action<CBLocation, CBImpressionError> didFailToLoadInterstitialEvent = null;
	private static Action<CBLocation> didDismissInterstitialEvent = null;
	private static Action<CBLocation> didCloseInterstitialEvent = null;
	private static Action<CBLocation> didClickInterstitialEvent = null;
	private static Action<CBLocation> didCacheInterstitialEvent = null;
	private static Action<CBLocation> didDisplayInterstitialEvent = null;
	private static Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideoEvent = null;
	private static Action<CBLocation> didDismissRewardedVideoEvent = null;
	private static Action<CBLocation> didCloseRewardedVideoEvent = null;
	private static Action<CBLocation> didClickRewardedVideoEvent = null;
	private static Action<CBLocation> didCacheRewardedVideoEvent = null;
	private static Action<CBLocation, int> didCompleteRewardedVideoEvent = null;
	private static Action<CBLocation> didDisplayRewardedVideoEvent = null;
	private static Action<CBLocation> willDisplayVideoEvent = null;

	// Use this for initialization
	public static void Init()
	{
		// Create object
		GameObject chartboost = new GameObject("Chartboost");
		chartboost.AddComponent<Chartboost> ();

		Chartboost.setAutoCacheAds (autocache);
		Chartboost.setMediation (CBMediation.AdMob, "1.0");
		// These are the only cache requests made at startup; after that, new requests come from
		// the close handlers, which re-cache after each closed ad.
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.cacheRewardedVideo(CBLocation.Default);
		// The logged value is a snapshot taken right after setup; the didInitialize handler logs
		// the status the plugin reports through its event.
		Debug.Log ("Chartboost is Initialized: " + Chartboost.isInitialized ());
		// Handlers are subscribed only after the cache requests above, so any event raised before
		// this line reaches none of them. Each further call to Init subscribes every handler
		// again, and each handler would then run once per subscription for every event.
		SetupDelegates ();
	}

	/// <summary>
	/// Each handler is attached to the plugin event of the same name; FinishDelegates removes
	/// exactly the same set, so both lists must change together.
	/// </summary>
	private static void SetupDelegates()
	{
		Chartboost.didInitialize += didInitialize;
		Chartboost.didFailToLoadInterstitial += didFailToLoadInterstitial;
		Chartboost.didDismissInterstitial += didDismissInterstitial;
		Chartboost.didCloseInterstitial += didCloseInterstitial;
		Chartboost.didClickInterstitial += didClickInterstitial;
		Chartboost.didCacheInterstitial += didCacheInterstitial;
		Chartboost.didDisplayInterstitial += didDisplayInterstitial;
		Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
		Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;
		Chartboost.didCloseRewardedVideo += didCloseRewardedVideo;
		Chartboost.didClickRewardedVideo += didClickRewardedVideo;
		Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
		Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
		Chartboost.didDisplayRewardedVideo += didDisplayRewardedVideo;
		Chartboost.willDisplayVideo += willDisplayVideo;
	}

	private static void FinishDelegates()
	{
		Chartboost.didInitialize -= didInitialize;
		Chartboost.didFailToLoadInterstitial -= didFailToLoadInterstitial;
		Chartboost.didDismissInterstitial -= didDismissInterstitial;
		Chartboost.didCloseInterstitial -= didCloseInterstitial;
		Chartboost.didClickInterstitial -= didClickInterstitial;
		Chartboost.didCacheInterstitial -= didCacheInterstitial;
		Chartboost.didDisplayInterstitial -= didDisplayInterstitial;
		Chartboost.didFailToLoadRewardedVideo -= didFailToLoadRewardedVideo;
		Chartboost.didDismissRewardedVideo -= didDismissRewardedVideo;
		Chartboost.didCloseRewardedVideo -= didCloseRewardedVideo;
		Chartboost.didClickRewardedVideo -= didClickRewardedVideo;      
		Chartboost.didCacheRewardedVideo -= didCacheRewardedVideo;
		Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
		Chartboost.didDisplayRewardedVideo -= didDisplayRewardedVideo;
		Chartboost.willDisplayVideo -= willDisplayVideo;
	}

	/// <summary>
	/// The cache is queried twice, once for the log and once for the decision; true is returned
	/// only when showInterstitial was actually called, so callers can tell whether an ad appeared.
	/// </summary>
	public static bool ShowInterstitial()
	{
		Debug.Log (string.Format("Chartboost hasInterstitial: {0}", Chartboost.hasInterstitial(CBLocation.Default)));
		if (Chartboost.hasInterstitial (CBLocation.Default)) 
		{
			Chartboost.showInterstitial (CBLocation.Default);
			return true;
		}
		return false;
	}

	public static bool ShowRewardedVideo()
	{
		Debug.Log (string.Format("Chartboost hasRewardedVideo: {0}", Chartboost.hasRewardedVideo(CBLocation.Default)));
		if (Chartboost.hasRewardedVideo (CBLocation.Default)) 
		{
			Chartboost.showRewardedVideo (CBLocation.Default);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only reports whether a rewarded video is cached, without showing it; it is the same check
	/// ShowRewardedVideo makes before displaying.
	/// </summary>
	public static bool IsRewardedVideo()
	{
		return Chartboost.hasRewardedVideo (CBLocation.Default);
	}

	//////////////////////////////////////////////////////////////////////////////////////////
	//																	    Delegate Methods        //
	//////////////////////////////////////////////////////////////////////////////////////////

	private static void didInitialize(bool status)
	{
		Debug.Log (string.Format("Chartboost didInitialize: {0}", status));
	}
	
	private static void didFailToLoadInterstitial(CBLocation location, CBImpressionError error)
	{
		Debug.Log (string.Format("Chartboost didFailToLoadInterstitial: {0} at location {1}", error, location));
	}
	
	private static void didDismissInterstitial(CBLocation location)
	{
		Debug.Log ("Chartboost didDismissInterstitial: " + location);
		// Both the dismiss and the close handlers unmute audio, so either callback restores sound.
		Audio.UnMute();
	}
	
	private static void didCloseInterstitial(CBLocation location)
	{
		// The closed ad's location is ignored and Default is always re-cached, so one interstitial
		// is requested again for the next ShowInterstitial call.
		Chartboost.cacheInterstitial(CBLocation.Default);
		Debug.Log ("Chartboost didCloseInterstitial: " + location);
		Audio.UnMute();
	}
	
	private static void didClickInterstitial(CBLocation location)
	{
		Debug.Log ("Chartboost didClickInterstitial: " + location);
	}
	
	private static void didCacheInterstitial(CBLocation location)
	{
		Debug.Log ("Chartboost didCacheInterstitial: " + location);
	}
	
	private static void didDisplayInterstitial(CBLocation location)
	{
		Debug.Log ("Chartboost didDisplayInterstitial: " + location);
	}
	
	private static void didFailToLoadRewardedVideo(CBLocation location, CBImpressionError error)
	{
		Debug.Log (string.Format("Chartboost didFailToLoadRewardedVideo: {0} at location {1}", error, location));
	}
	
	private static void didDismissRewardedVideo(CBLocation location)
	{
		Debug.Log ("Chartboost didDismissRewardedVideo: " + location);
		Audio.UnMute();
	}
	
	private static void didCloseRewardedVideo(CBLocation location)
	{
		// As with interstitials, Default is re-cached no matter which location closed, readying
		// the next ShowRewardedVideo call.
		Chartboost.cacheRewardedVideo(CBLocation.Default);
		Debug.Log ("Chartboost didCloseRewardedVideo: " + location);
		Audio.UnMute();
	}
	
	private static void didClickRewardedVideo(CBLocation location)
	{
		Debug.Log ("Chartboost didClickRewardedVideo: " + location);
	}
	
	private static void didCacheRewardedVideo(CBLocation location)
	{
		Debug.Log ("Chartboost didCacheRewardedVideo: " + location);
	}
	
	private static void didCompleteRewardedVideo(CBLocation location, int reward)
	{
		// The gift is granted before logging, whatever reward amount or location is passed in; the
		// reward value is only written to the log.
		Native.AdRevardedVideoGift ();
		Debug.Log (string.Format("Chartboost didCompleteRewardedVideo: reward {0} at location {1}", reward, location));
	}
	
	private static void didDisplayRewardedVideo(CBLocation location)
	{
		Debug.Log ("Chartboost didDisplayRewardedVideo: " + location);
	}
	
	private static void willDisplayVideo(CBLocation location)
	{
		Debug.Log ("Chartboost willDisplayVideo: " + location);
	}
}
