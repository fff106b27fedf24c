/*
 * Tests that save tasks and read them back, and that check the reward and trophy popups shown
 * afterwards. The constructor runs before each test to get the game, end its tutorial and start
 * new data. Each test clears the task list and its panel entries both before saving and before
 * loading, so only what was read back is checked.
 */
using UnityEngine;
using Xunit;

[Collection("Game")]
public class TaskTests
{
	public TaskTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		GameFixture.NewData();
	}

	[Fact]
	public void UnseenTaskComesBackUnseenAndWhenDoneItsPopupGivesTheReward()
	{
		// Panel entries are removed before the list is cleared, so the panel keeps no entries for
		// tasks that are gone.
		Task.mList.ForEach(t => Interface.mPanelTasks.Remove(t));
		Task.mList.Clear();
		Task task = new Task(TaskData.mCyclic[0]);
		task.Set(0, false, true);
		Task.Add(task);
		Task.Save();
		Task.mList.ForEach(t => Interface.mPanelTasks.Remove(t));
		Task.mList.Clear();

		Task.Load();
		Task loaded = Assert.Single(Task.mList);
		Assert.True(loaded.mNew);
		Assert.False(loaded.mShowing);

		Player.mInfoTask = false;
		// Setting done equal to the target count completes the task, and Calculate then raises the
		// pending-task flag.
		loaded.mDone = loaded.mCount;
		loaded.Calculate();
		Assert.True(Player.mInfoTask);

		// The other popups are hidden and the mini-game flag is cleared, so ShowInfo is expected
		// to open the end-task panel.
		Interface.mPanelLevel.HideSilent();
		Interface.mPanelEndStatistic.HideSilent();
		Player.mMiniGame = false;
		// With coins at zero, the coins after the click equal the task's reward.
		int coins = Player.mCoins = 0;
		int tasks = Achievement.mTasks.mCount;
		Player.ShowInfo();
		Assert.True(Interface.mPanelEndTask.gameObject.activeSelf);
		Interface.mPanelEndTask.onClick();
		Assert.Equal(loaded.mData.mCoins, Player.mCoins);
		Assert.Equal(tasks + 1, Achievement.mTasks.mCount);
		Assert.DoesNotContain(loaded, Task.mList);
	}

	[Fact]
	public void RewardAndTrophyStillWaitingAtSaveAreShownAfterALoad()
	{
		Task.mList.ForEach(t => Interface.mPanelTasks.Remove(t));
		Task.mList.Clear();
		Task task = new Task(TaskData.mCyclic[0]);
		// The task is saved already complete.
		task.Set(task.mCount, false, false);
		Task.Add(task);
		Achievement.mList.ForEach(a => a.mShowing = false);
		Achievement trophy = Achievement.mServices;
		trophy.mShowing = true;
		Task.Save();
		Task.mList.ForEach(t => Interface.mPanelTasks.Remove(t));
		Task.mList.Clear();

		// As a new start: the pending flags are down, the saved tasks are read back.
		Player.mInfoTask = Player.mInfoAchievement = false;
		Task.Load();
		Interface.mPanelLevel.HideSilent();
		Interface.mPanelEndStatistic.HideSilent();
		Player.mMiniGame = false;
		Player.ShowInfo();
		Assert.True(Interface.mPanelEndTask.gameObject.activeSelf);
		Interface.mPanelEndTask.onClick();

		Interface.mPanelEndTask.HideSilent();
		// After the task popup closes, running the game briefly brings up the trophy's
		// end-statistic panel.
		Host.Run(0.1f);
		Assert.True(Interface.mPanelEndStatistic.gameObject.activeSelf);
		Assert.False(trophy.mShowing);
		Interface.mPanelEndStatistic.HideSilent();
	}
}
