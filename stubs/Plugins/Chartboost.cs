// Stand-in for the Chartboost SDK for Unity (what src/ChartboostSDK lacks): it initialises and
// caches, and never has an interstitial or a rewarded video ready, so none of its events fires.
using System;
using UnityEngine;

namespace ChartboostSDK
{
	/// <summary>
	/// This enum is empty here, unlike the SDK's list of load errors.
	/// </summary>
	public enum CBImpressionError { }
	public enum CBMediation { AdMob }

	public class CBLocation
	{
		private string mName;
		private CBLocation(string name) { mName = name; }
		public static readonly CBLocation Default = new CBLocation("Default");
		public override string ToString() { return mName; }
	}

	public class Chartboost : MonoBehaviour
	{
		private static bool mInitialized;

		public static event Action<bool> didInitialize;
		public static event Action<CBLocation, CBImpressionError> didFailToLoadInterstitial, didFailToLoadRewardedVideo;
		public static event Action<CBLocation> didDismissInterstitial, didCloseInterstitial, didClickInterstitial, didCacheInterstitial, didDisplayInterstitial;
		public static event Action<CBLocation> didDismissRewardedVideo, didCloseRewardedVideo, didClickRewardedVideo, didCacheRewardedVideo, didDisplayRewardedVideo, willDisplayVideo;
		public static event Action<CBLocation, int> didCompleteRewardedVideo;

		/// <summary>
		/// Any instance counts as initialised as soon as it wakes, with no app ID or server call,
		/// unlike the SDK.
		/// </summary>
		void Awake() { mInitialized = true; }

		public static bool isInitialized() { return mInitialized; }
		public static void setAutoCacheAds(bool autoCacheAds) { }
		public static void setMediation(CBMediation mediator, string version) { }
		public static void cacheInterstitial(CBLocation location) { Debug.Log("Chartboost cacheInterstitial: no ad"); }
		public static void cacheRewardedVideo(CBLocation location) { Debug.Log("Chartboost cacheRewardedVideo: no ad"); }
		public static bool hasInterstitial(CBLocation location) { return false; }
		public static bool hasRewardedVideo(CBLocation location) { return false; }
		public static void showInterstitial(CBLocation location) { }
		public static void showRewardedVideo(CBLocation location) { }
	}
}
