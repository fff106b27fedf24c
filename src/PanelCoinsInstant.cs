/*
 * Coin shop opened from the top bar. It does not open while the options panel is active, and
 * closing it during an auction returns the player to that auction's coin-purchase question.
 */
using UnityEngine;

public class PanelCoinsInstant : PanelMain
{
	public override void Awake()
	{
		base.Awake ();
		gameObject.SetActive (true);
	}

	public override void Start()
	{
		base.Start ();
		gameObject.SetActive (false);
	}

	public override void Show()
	{
		// Does nothing while the options panel is active in the hierarchy.
		if( Interface.mPanelOptions.gameObject.activeInHierarchy == true)
			return;

		mAnimator.SetBool( "state", true);
		ShowSilent ();

		FlurryLogic.Instance.LogEnterCoinsShop ("Top Panel Button");
	}
		
	public void SetCoins()
	{
		foreach (Transform coin in transform)
		{
			CoinItem coinItem = coin.GetComponent<CoinItem> ();
			if (coinItem != null)
				coinItem.Set ();
		}
	}

	public override void Back()
	{
		Hide ();

		// If the auctions panel is open, closing the shop calls PanelAuction.onCoins, which pauses
		// the auction and shows its coin-purchase question again.
		if (Interface.mPanelAuctions.gameObject.activeInHierarchy == true)
			Interface.mPanelAuction.onCoins ();
	}
}
