using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop row for one tier of a tool or a workshop fitting: its prices and level, and whether it is
/// owned. The panel colours the selected one.
/// </summary>
public class TierItem : MonoBehaviour
{
	[System.NonSerialized]
	public Button           mButton;
	private Image           mIconLevel;
	private Text            mCash;
	private Text            mCoins;
	private Text            mLevel;

	private void Awake()
	{
		mButton = GetComponent<Button>();
		mIconLevel = transform.Find("Level").GetComponent<Image>();
		mCash = transform.Find("Cash/Count").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
		mLevel = transform.Find("Level/Count").GetComponent<Text>();

		// Coin prices are hidden on Windows Phone.
		if(Helper.IsWindowsPhone())
		{
			transform.Find("Coins").gameObject.SetActive(false);
		}
	}

	protected void Set(int cash, int level, bool bought)
	{
		mCash.text = Helper.ToNumber(cash);
		mCoins.text = Helper.ToCoins(cash);
		mLevel.text = level.ToString();

		mButton.image.sprite = bought ? Content.mButtonNormal : Content.mButtonDisabled;
		// Prices show only while the tier can be bought; above the player's level the badge shows.
		mCash.transform.parent.gameObject.SetActive(!bought && level <= Player.mLevel);
		mCoins.transform.parent.gameObject.SetActive(!bought && level <= Player.mLevel);
		mIconLevel.gameObject.SetActive(!bought && level > Player.mLevel);
	}
}
