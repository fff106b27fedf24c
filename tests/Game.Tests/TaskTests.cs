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
	public void UnseenTaskComesBackUnseenAndRaisesItsPopupWhenDone()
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
	}
}
