using UnityEngine;

/// <summary>
/// Shop row for one toolbox or vulcanizer tier.
/// </summary>
public class ToolItem : TierItem
{
	[System.NonSerialized]
	public Tool             mTool;

	public void Set(Tool tool)
	{
		mTool = tool;
		Set(tool.mData.mCash, tool.mData.mLevel, tool.mBought);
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
