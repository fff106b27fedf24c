using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop row for one toolbox or vulcanizer tier, showing locked, buyable or owned state. The panel
/// colours the selected one.
/// </summary>
public class ToolItem : MonoBehaviour
{
	[System.NonSerialized]
	public Tool             mTool;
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

	public void Set(Tool tool)
	{
		mTool = tool;

		mCash.text = Helper.ToNumber(tool.mData.mCash);
		mCoins.text = Helper.ToCoins(tool.mData.mCash);
		mLevel.text = tool.mData.mLevel.ToString();

		mButton.image.sprite = tool.mBought ? Content.mButtonNormal : Content.mButtonDisabled;
		// Prices show only while the tier can be bought; above the player's level the badge shows.
		mCash.transform.parent.gameObject.SetActive(!tool.mBought && tool.mData.mLevel <= Player.mLevel);
		mCoins.transform.parent.gameObject.SetActive(!tool.mBought && tool.mData.mLevel <= Player.mLevel);
		mIconLevel.gameObject.SetActive(!tool.mBought && tool.mData.mLevel > Player.mLevel);
	}

	public void OnClick()
	{
		Audio.PlayOneTime(SoundType.Tap);

		// A locked tier opens the buy panel with no callback, so it cannot be bought.
		if (Player.mLevel < mTool.mData.mLevel)
		{
			Interface.mPanelBuy.Set(mTool.mData);
			Interface.mPanelBuy.Show();
		}
		else if (!mTool.mBought)
		{
			Interface.mPanelBuy.Set(mTool.mData, onYes);
			Interface.mPanelBuy.Show();
		}
		else if ((mTool.mData.mType == ToolType.Toolbox ? Career.mToolboxSet : Career.mVulcanizationSet) != mTool.mData.mIndex + 1)
		{
			Interface.mPanelQuestion.Set(mTool.mData.mType == ToolType.Toolbox ? TranslateState.CareerToolboxChange : TranslateState.CareerVulcanizationChange, onYes);
			Interface.mPanelQuestion.Show();
		}
	}

	/// <summary>
	/// Shared by buy and switch, as for buildings: a bought tier is set in the workshop at once.
	/// </summary>
	private void onYes()
	{
		if (!mTool.mBought)
		{
			mTool.SetBought();
			Task.SetTool(mTool);
			FlurryLogic.Instance.LogBuyTool(mTool.mData);
		}

		// Set values count from 1, tool indices from 0.
		Tool.SetTool(mTool.mData.mType, mTool.mData.mIndex + 1);
		Set(mTool);
		Interface.mPanelTools.SetSelected();
	}
}
