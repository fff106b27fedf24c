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
		loaded.mDone = loaded.mCount;
		loaded.Calculate();
		Assert.True(Player.mInfoTask);

		Interface.mPanelLevel.HideSilent();
		Interface.mPanelEndStatistic.HideSilent();
		Player.mMiniGame = false;
		int coins = Player.mCoins = 0;
		int tasks = Achievement.mTasks.mCount;
		Player.ShowInfo();
		Assert.True(Interface.mPanelEndTask.gameObject.activeSelf);
		Interface.mPanelEndTask.onClick();
		Assert.Equal(loaded.mData.mCoins, Player.mCoins);
		Assert.Equal(tasks + 1, Achievement.mTasks.mCount);
		Assert.DoesNotContain(loaded, Task.mList);
	}
}
