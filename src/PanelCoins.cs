/*
 * Coin shop panel that finishes start-up hidden, refreshes every CoinItem child and goes back to
 * the options menu.
 */
using UnityEngine;

public class PanelCoins : PanelMain
{
	public override void Awake()
	{
		base.Awake ();
		// Active in Awake, inactive in Start, so the panel starts hidden.
		gameObject.SetActive (true);
	}

	public override void Start()
	{
		base.Start ();
		gameObject.SetActive (false);
	}

	public void SetCoins()
	{
		// Children without a CoinItem are skipped.
		foreach (Transform coin in transform)
		{
			CoinItem coinItem = coin.GetComponent<CoinItem> ();
			if (coinItem != null)
				coinItem.Set ();
		}
	}
		
	public override void Back()
	{
		SelectChildPanelNoHome( Interface.mPanelOptions.mPanelMain);
	}
}
