/*
 * Tool list whose ShowSilent binds each child ToolItem to the career tool at the same index, then
 * highlights the toolbox and vulcanization sets in use.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelTools : PanelMain
{
	private List<ToolItem> mItems = new List<ToolItem>();
	
	public override void ShowSilent()
	{
		base.ShowSilent();

		mItems.Clear();

		foreach(Transform item in transform)
		{
			mItems.Add(item.GetComponent<ToolItem>());
		}

		for(int i = 0; i < mItems.Count; i++)
		{
			// Child i is paired with Career.mTools[i], so there must be at least as many tools as
			// children.
			mItems[i].Set(Career.mTools[i]);
		}

		Interface.mPanelTools.SetSelected();
	}
	
	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
	}

	public void SetSelected()
	{
		foreach(ToolItem mItem in mItems)
		{
			if(mItem.mTool.mData.mType == ToolType.Toolbox)
			{
				// Set values are one-based: the tool with index 0 turns green when the set is 1;
				// tools of other types keep their color.
				if(Career.mToolboxSet == mItem.mTool.mData.mIndex + 1)
				{
					mItem.mButton.image.color = Color.green;
				}
				else
				{
					mItem.mButton.image.color = Color.white;
				}
			}

			if(mItem.mTool.mData.mType == ToolType.Vulcanization)
			{
				if(Career.mVulcanizationSet == mItem.mTool.mData.mIndex + 1)
				{
					mItem.mButton.image.color = Color.green;
				}
				else
				{
					mItem.mButton.image.color = Color.white;
				}
			}
		}
	}
}
