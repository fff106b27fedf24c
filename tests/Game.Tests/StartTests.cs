using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Start")]
public class StartTests
{
	private GameFixture mGame = GameFixture.Get();

	[Fact]
	public void StartShowsLoadingTextThenTopBarAndFirstOrder()
	{
		Assert.Equal(Localization.Get(TranslateState.Loading), mGame.mLoadingText);
		Assert.NotEqual("???", mGame.mLoadingText);

		Assert.Equal(Helper.ToNumber(Player.mCash), Interface.mPanelTop.transform.Find("Cash/Count").GetComponent<UnityEngine.UI.Text>().text);
		Assert.Equal(Player.mLevel.ToString(), Interface.mPanelTop.transform.Find("Player/Level").GetComponent<UnityEngine.UI.Text>().text);

		Host.Run(2);
		Assert.NotEmpty(Order.mList);
	}

	private static string TutorialText()
	{
		return Interface.mPanelTutorial.transform.Find("Info").GetComponent<UnityEngine.UI.Text>().text;
	}

	[Fact]
	public void TutorialStepsAdvanceOnATapAndOnTheOrderButton()
	{
		Host.Run(1);
		Assert.Equal(Localization.Get(TranslateState.TutorialWelcome), TutorialText());

		Host.mPointerDown = true;
		Host.Frame();
		Host.mPointerDown = false;
		Host.Frame();
		Assert.Equal(Localization.Get(TranslateState.TutorialMainInfo), TutorialText());

		Host.mPointerDown = true;
		Host.Frame();
		Host.mPointerDown = false;
		Host.Frame();
		Assert.Equal(Localization.Get(TranslateState.TutorialOrders), TutorialText());

		Interface.mPanelTop.OnOrders();
		Host.Frame();
		Assert.Equal(Localization.Get(TranslateState.TutorialOrder), TutorialText());
	}

	[Fact]
	public void DataWrittenIsReadBackAndMissingFileLoadsFalse()
	{
		GameFixture.NewData();
		Data.Prepare();
		Data.AddGroup("Shop");
		Data.AddData("Item", "Wheel", 3, 7);
		Data.AddData("Flags", true, false);
		Data.Save("Test.dat");

		Assert.True(Data.Load("Test.dat"));
		DataGroup group = Assert.Single(Data.mGroups, g => g.mName == "Shop");
		DataItem item = group.mItems.Find(i => i.GetName() == "Item");
		Assert.Equal("Wheel", item.GetString(0));
		Assert.Equal(7, item.GetInt(2));
		DataItem flags = group.mItems.Find(i => i.GetName() == "Flags");
		Assert.True(flags.GetBool(0));
		Assert.False(flags.GetBool(1));
		Assert.DoesNotContain("Wheel", File.ReadAllText(Path.Combine(Data.mPathLoad, "Test.dat")));

		Assert.False(Data.Load("Missing.dat"));
	}

	[Fact]
	public void TextTableFollowsSystemLanguageAndFallsBackToEnglish()
	{
		string lang = Environment.GetEnvironmentVariable("LANG");
		try
		{
			Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
			Localization.Init();
			Assert.Equal("Wird geladen...", Localization.Get(TranslateState.Loading));

			// Portuguese has no table.
			Environment.SetEnvironmentVariable("LANG", "pt_BR.UTF-8");
			Localization.Init();
			Assert.Equal("Loading...", Localization.Get(TranslateState.Loading));
		}
		finally
		{
			Environment.SetEnvironmentVariable("LANG", lang);
			Localization.Init();
		}
	}
}
