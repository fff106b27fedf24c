// Stand-in for the studio's own ads SDK (RenridexAds, reached through ASingleton<T>): it loads
// nothing and never has an ad to show.
using UnityEngine;

public class ASingleton<T> where T : new()
{
	private static T mInstance;
	public static T Instance { get { return mInstance == null ? (mInstance = new T()) : mInstance; } }
}

public class RenridexAds
{
	/// <summary>The ad networks in the order they are tried: own ads, Unity Ads, Chartboost.</summary>
	public char[] AdOrder = { 'E', 'U', 'C' };

	public void LoadContent() { Debug.Log("RenridexAds LoadContent: no content"); }
	public bool CanShow() { return false; }
	public void ShowAd() { }
}
