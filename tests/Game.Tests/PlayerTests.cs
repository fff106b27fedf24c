/*
 * Tests the player's level-up, coin purchases, saving and loading, game settings, the cash
 * statistic and the editor keys. Each test drives the running game that GameFixture provides. It
 * sets Player's static fields directly, acts through Interface panels and Host frames, and reads
 * the results back from the same statics and from panel texts. The state is static and shared by
 * the whole "Game" collection, so tests hide the panels they open and restore the flags and
 * platform they changed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests in one xUnit collection never run in parallel, which these tests need because they all
/// touch the same static game state.
/// </summary>
[Collection("Game")]
public class PlayerTests
{
	/// <summary>
	/// Runs before every test, in this order, so each test starts past the tutorial on new player
	/// data.
	/// </summary>
	public PlayerTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		GameFixture.NewData();
	}

	[Fact]
	public void PointsPastTheStepRaiseTheLevelAndItsPopup()
	{
		Interface.mPanelEndTask.HideSilent();
		Interface.mPanelEndStatistic.HideSilent();
		Player.mMiniGame = false;
		Player.mLevel = 3;
		Player.mPointsLevelUpStep = 300;
		Player.mPointsLevelUp = 250;

		// The player has 250 of the points needed for the next level and gains 100, giving 350.
		// That is past the 300-point step, so the level goes from 3 to 4 and 350 - 300 = 50 points
		// carry over. mInfoLevel marks the level popup as pending.
		Player.SetPoints(100);
		Assert.Equal(4, Player.mLevel);
		Assert.Equal(50, Player.mPointsLevelUp);
		Assert.True(Player.mInfoLevel);

		// ShowInfo opens the pending level popup and clears the flag.
		Player.ShowInfo();
		Assert.True(Interface.mPanelLevel.gameObject.activeSelf);
		Assert.False(Player.mInfoLevel);
		Assert.Contains("4", Interface.mPanelLevel.transform.Find("Title").GetComponent<Text>().text);
		// What the new level unlocks is listed: here the licence of level 4.
		LicenceData licence = LicenceData.mList.Find(l => l.mLevel == 4);
		Assert.Contains(Interface.mPanelLevel.mItems, i => i.transform.Find("Name").GetComponent<Text>().text == Localization.Get(licence.mName));
		// The top bar shows the carried-over points against the new step.
		Assert.Equal("50/" + Player.mPointsLevelUpStep, Interface.mPanelTop.transform.Find("Player/Points").GetComponent<Text>().text);
		Interface.mPanelLevel.HideSilent();
	}

	[Fact]
	public void BuyByCoinsPaysOnlyWhenTheCoinsAreThere()
	{
		// With 5 coins, a price of 3 runs the success callback but not the failure one, and 2
		// coins are left.
		bool ok = false, failed = false;
		Player.mCoins = 5;
		Player.BuyByCoins(3, () => ok = true, () => failed = true);
		Assert.True(ok);
		Assert.False(failed);
		Assert.Equal(2, Player.mCoins);

		ok = false;
		// Now 2 coins are short of 3, so nothing is charged, the success callback isn't run, and
		// the instant-coins panel opens instead.
		Player.BuyByCoins(3, () => ok = true);
		Assert.False(ok);
		Assert.Equal(2, Player.mCoins);
		Assert.True(Interface.mPanelCoinsInstant.gameObject.activeSelf);
		Interface.mPanelCoinsInstant.HideSilent();
	}

	[Fact]
	public void SavedMoneyLevelAndFlagsComeBack()
	{
		Player.mCash = 1234;
		Player.mCoins = 56;
		Player.mLevel = 7;
		Player.mPointsLevelUp = 89;
		Player.mAdvertising = false;
		Player.mTutorialRepair = true;
		Native.mConsuming.Add("pack");
		Player.Save();

		// Every saved value is overwritten before loading, so the asserts pass only if Load brings
		// each one back.
		Player.mCash = 0;
		Player.mCoins = 0;
		Player.mLevel = 1;
		Player.mPointsLevelUp = 0;
		Player.mAdvertising = true;
		Player.mTutorialRepair = false;
		Native.mConsuming.Clear();
		Player.Load();

		Assert.Equal(1234, Player.mCash);
		Assert.Equal(56, Player.mCoins);
		Assert.Equal(7, Player.mLevel);
		Assert.Equal(89, Player.mPointsLevelUp);
		// The step isn't set before saving, yet it comes back as 700 with level 7.
		Assert.Equal(700, Player.mPointsLevelUpStep);
		Assert.False(Player.mAdvertising);
		Assert.True(Player.mTutorialRepair);
		Assert.Equal(new[] { "pack" }, Native.mConsuming);
		// The ads flag and the consuming list are restored for later tests.
		Player.mAdvertising = true;
		Native.mConsuming.Clear();
	}

	[Fact]
	public void ChosenQualityAndVolumesAreSavedAndAppliedAtStart()
	{
		Interface.mPanelGameSettings.SetLow();
		Interface.mPanelGameSettings.mMusic.value = 0.25f;
		// onChangeMusic passes the slider's value on to the player before saving.
		Interface.mPanelGameSettings.onChangeMusic();
		Player.Save();
		// Changed after saving, so Load must bring back the low quality and the 0.25 volume.
		Interface.mPanelGameSettings.SetHigh();
		Player.mMusic = 1f;

		Player.Load();
		// The test expects QualitySettings.level to follow the loaded quality once SetQuality
		// runs.
		Player.SetQuality();
		Assert.Equal(0, Player.mQuality);
		Assert.Equal(0, QualitySettings.level);
		Assert.Equal(0.25f, Player.mMusic);
		Assert.Equal(0.25f, Interface.mPanelGameSettings.mMusic.value);
		Interface.mPanelGameSettings.SetHigh();
	}

	[Fact]
	public void StatisticsShowTheMoneyEarnedNotSpent()
	{
		int earned = Achievement.mCash.mCount;
		Player.SetCash(500);
		// Spending 200 leaves the statistic untouched, so the info shows the earlier count plus
		// 500.
		Player.SetCash(-200);

		Interface.mPanelStatistics.Show();
		Host.Frame();
		StatisticsItem item = Interface.mPanelStatistics.mItems.Find(i => i.mStatistics == Achievement.mCash);
		item.onClick();
		Assert.Equal(Helper.ToCash(earned + 500), Interface.mPanelStatistics.mPanelStaticticsInfo.transform.Find("Icon/Count").GetComponent<Text>().text);
		Interface.mPanelStatistics.HideSilent();
	}

	/// <summary>
	/// Holds the key down for one frame and releases it for the next, so the game sees both a press
	/// and a release.
	/// </summary>
	private static void Key(KeyCode key)
	{
		Host.mKeys.Add(key);
		Host.Frame();
		Host.mKeys.Remove(key);
		Host.Frame();
	}

	[Fact]
	public void EditorKeysGiveCashCoinsAndALevelOnlyInTheEditor()
	{
		int cash = Player.mCash, coins = Player.mCoins, level = Player.mLevel;
		// Off the editor platform, Z changes nothing.
		Key(KeyCode.Z);
		Assert.Equal(cash, Player.mCash);

		// The finally block puts the player platform back even if a key throws, so later tests
		// don't run as the editor.
		Host.platform = RuntimePlatform.OSXEditor;
		try
		{
			Key(KeyCode.Z);
			Key(KeyCode.C);
			Key(KeyCode.L);
		}
		finally
		{
			Host.platform = RuntimePlatform.LinuxPlayer;
		}
		// Z gives 25000 cash, C gives 100 coins and L gives one level.
		Assert.Equal(cash + 25000, Player.mCash);
		Assert.Equal(coins + 100, Player.mCoins);
		Assert.Equal(level + 1, Player.mLevel);
		Interface.mPanelLevel.HideSilent();
	}
}
