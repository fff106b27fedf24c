/*
 * Task list that keeps one pooled TaskItem per task. Show refreshes the items, and Hide marks
 * every task as seen and clears the new-task flag on the top bar.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelTasks : PanelMain
{
	private RectTransform mItemsContent;
	[System.NonSerialized]
	public List<TaskItem> mItems = new List<TaskItem>();

	public override void Awake()
	{
		mItemsContent = transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();
		
		base.Awake();
	}
	
	public override void Show()
	{
		base.Show();

		foreach(TaskItem item in mItems)
		{
			item.Set();
		}

		mPanelSelected = this;
		Interface.mPanelTop.SetButtons(false);

		Canvas.ForceUpdateCanvases();
		
		// After the forced layout, content narrower than the panel is reset to the start so it
		// isn't left scrolled off.
		if(mItemsContent.rect.width < mRect.rect.width)
		{
			mItemsContent.anchoredPosition = new Vector2(0, 0);
		}

		if(Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}
	
	public override void Hide()
	{
		base.Hide();
		
		foreach(TaskItem item in mItems)
		{
			item.mTask.mNew = false;
			item.SetBackground();
		}

		Player.mNewTasks = false;
		Interface.mPanelTop.SetNew();
		Interface.mPanelTop.SetButtons(true);
	}
	
	public override void Back()
	{
		Home();
	}
	
	public void Add(Task task)
	{
		GameObject go = PoolManager.CreateTaskItem(mItemsContent);

		TaskItem item = go.GetComponent<TaskItem>();
		item.Set(task);

		mItems.Add(item);
	}
	
	public void Remove(Task task)
	{
		// Only the first item with this task is removed; returning right after Remove keeps the
		// foreach from continuing over a changed list, which would throw.
		foreach(TaskItem item in mItems)
		{
			if(item.mTask == task) 
			{
				PoolManager.DestroyTaskItem(item.gameObject);
				mItems.Remove(item);
				return;
			}
		}
	}
}
