/*
 * Promotion page for other games: each handler opens a store page and logs a promo event with the
 * game's title and the store used. Most handlers choose an iOS target on iPhone and an Android
 * target on Android, and do nothing on any other platform. Back returns to the options main panel
 * without going through home.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMoreGames : PanelMain
{
	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
	}

	public void onCarMechanic2015()
	{
		Application.OpenURL("http://store.steampowered.com/app/320300");
		// This handler has no platform check, so it opens on every platform.
		FlurryLogic.Instance.LogPromoGame("Car Mechanic 2015", "Open in Steam Store");
	}

	public void onCarMechanic2014()
	{
		// On platforms other than iPhone and Android neither branch runs, so the button does
		// nothing and no event is logged.
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			FlurryLogic.Instance.LogPromoGame("Car Mechanic 2014", "Open in iTunes");
			Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-2014/id880054307");
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			FlurryLogic.Instance.LogPromoGame("Car Mechanic 2014", "Open in Belrora.com");
			// The Android branch uses a market scheme link, which the device's store app handles
			// instead of a browser.
			Application.OpenURL("market://details?id=com.belrora.cms2014");
		}
	}

	public void onTruckFix()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			FlurryLogic.Instance.LogPromoGame("Truck Fix", "Open in iTunes");
			Application.OpenURL("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			FlurryLogic.Instance.LogPromoGame("Truck Fix", "Open in Belrora.com");
			Application.OpenURL("market://details?id=com.belrora.truckfix");
		}
	}

	public void onFarmFix()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			FlurryLogic.Instance.LogPromoGame("Farm Fix", "Open in iTunes");
			Application.OpenURL("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			FlurryLogic.Instance.LogPromoGame("Farm Fix", "Open in Belrora.com");
			Application.OpenURL("market://details?id=com.belrora.farmfix");
		}
	}

	public void onDinerMania()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			FlurryLogic.Instance.LogPromoGame("Diner Mania", "Open in iTunes");
			Application.OpenURL("https://itunes.apple.com/us/app/diner-mania/id781438722");
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			FlurryLogic.Instance.LogPromoGame("Diner Mania", "Open in CalsaBex.pl");
			Application.OpenURL("market://details?id=pl.calsabex.dinermania");
		}
	}

	public void onCarMechanicManager()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			FlurryLogic.Instance.LogPromoGame("Car Mechanic Manager", "Open in iTunes");
			Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-manager/id1040140851");
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			FlurryLogic.Instance.LogPromoGame("Car Mechanic Manager", "Open in Belrora.com");
			Application.OpenURL("market://details?id=com.belrora.carmechanicmanager");
		}
	}
}
