/*
 * Tests that drive the shared game through its start, a full tutorial run, data saving and
 * loading, and the choice of text table from the system language. Each tutorial step performs one
 * player action and then advances the game with Host.Run, so the steps must stay in the order the
 * tutorial expects. Later assertions depend on state that earlier steps left in the static Player,
 * Interface, Order and Data members.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Start")]
public class StartTests
{
	/// <summary>
	/// xUnit builds a new instance of the class for each test, so this initializer runs before
	/// every test.
	/// </summary>
	private GameFixture mGame = GameFixture.Get();

	[Fact]
	public void StartShowsLoadingTextThenTopBarAndFirstOrder()
	{
		Assert.Equal(Localization.Get(TranslateState.Loading), mGame.mLoadingText);
		// If the lookup failed and both sides were the same "???" text, the first check alone
		// would still pass. This check rules that out.
		Assert.NotEqual("???", mGame.mLoadingText);

		// The top bar shows cash formatted by Helper.ToNumber, so the expected value is formatted
		// the same way.
		Assert.Equal(Helper.ToNumber(Player.mCash), Interface.mPanelTop.transform.Find("Cash/Count").GetComponent<UnityEngine.UI.Text>().text);
		Assert.Equal(Player.mLevel.ToString(), Interface.mPanelTop.transform.Find("Player/Level").GetComponent<UnityEngine.UI.Text>().text);

		// Orders are only listed once the game has run for a while.
		Host.Run(2);
		Assert.NotEmpty(Order.mList);
	}

	private static string TutorialText()
	{
		// Tests use this text to tell which tutorial message is showing.
		return Interface.mPanelTutorial.transform.Find("Info").GetComponent<UnityEngine.UI.Text>().text;
	}

	/// <summary>
	/// A step of the tutorial: the player's action, then time for the tutorial to take it.
	/// </summary>
	private static void Step(System.Action action)
	{
		action();
		// One unit of game time lets the tutorial react before the next assertion or action.
		Host.Run(1);
	}

	private static Collider Part(string path)
	{
		// If the path is not found, Find returns null and GetComponent throws, so a renamed part
		// fails the test here.
		return Player.mCar.transform.Find("Body/" + path).GetComponent<Collider>();
	}

	/// <summary>
	/// A press on the button at the path under the panel, or on the panel itself.
	/// </summary>
	private static void Click(Component panel, string button = null)
	{
		// With no button name, the panel itself is pressed, as the statistics step does with the
		// top bar.
		Transform pressed = button == null ? panel.transform : panel.transform.Find(button);
		// The button's onClick listeners are invoked directly rather than tapped on screen.
		Step(() => pressed.GetComponent<UnityEngine.UI.Button>().onClick.Invoke());
	}

	[Fact]
	public void TutorialPlayedToItsEndReplacesTheWheelAndPaysTheOrder()
	{
		// This gives the tutorial time to show its welcome message.
		Host.Run(1);
		Assert.Equal(Localization.Get(TranslateState.TutorialWelcome), TutorialText());
		// The starting cash is kept for the payment check once the order is finished.
		int cash = Player.mCash;
		Step(() => GameFixture.Tap());
		Assert.Equal(Localization.Get(TranslateState.TutorialMainInfo), TutorialText());
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelTop.OnOrders);
		Assert.Equal(Localization.Get(TranslateState.TutorialOrder), TutorialText());
		// The order is kept before it is accepted, because its pay is needed in the final cash
		// check.
		Order order = Interface.mPanelOrders.mItems[0].mOrder;
		Step(Interface.mPanelOrders.mItems[0].OnClick);
		Step(Interface.mPanelStartOrder.OnYes);
		Assert.Equal("Car_1", Player.mCar.name);

		// The car is taken into service, its door opened and its groups looked into.
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap(Part("N/C1_N_Karoseria/Silnik")));
		// Confirming the question enables the car, which the next assertion checks.
		Step(Interface.mPanelQuestion.OnYes);
		Assert.True(Player.mCar.enabled);
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap(Part("D/D1/C1_D_Drzwi/Drzwi")));
		Assert.Equal(Localization.Get(TranslateState.TutorialSelectDashboard), TutorialText());
		// Each group is opened by tapping its part, checked as selected, and then left with the
		// right panel's back button.
		foreach (string group in new string[] { "Wnetrze", "Silnik", "Podwozie" })
		{
			Step(() => GameFixture.Tap());
			Step(() => GameFixture.Tap(Part("N/C1_N_Karoseria/" + group)));
			Assert.NotNull(Player.mCar.mSelectedGroup);
			Click(Interface.mPanelRight, "ButtonBack");
		}
		Assert.Equal(Localization.Get(TranslateState.TutorialWheelProblem), TutorialText());

		// The red wheel is found, taken off, replaced with a bought one and put back.
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelTop.OnService);
		Step(Interface.mPanelBottom.BottomBack);
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap(Part("K4/C1_K4_Kolo/Kolo")));
		Assert.Equal("C1_K4_Kolo", Player.mCar.mSelectedUnit.name);
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelLeft.onDetach);
		// The detach needs one more unit of game time before the right panel's onDetached can be
		// pressed.
		Host.Run(1);
		Step(Interface.mPanelRight.onDetached);
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelDetached.mItems[0].OnClick);
		Step(Interface.mPanelDetached.OnReplace);
		Step(() => GameFixture.Tap());
		// The bought part is named "C1_K_Kolo", not the car's unit "C1_K4_Kolo". If no item
		// matches, Find returns null and the next line throws.
		UnitItem wheel = Interface.mPanelReplace.mItems.Find(i => i.mUnitData.mPart == "C1_K_Kolo");
		Step(wheel.OnClick);
		Step(Interface.mPanelDetached.OnAttach);
		Assert.Equal(Localization.Get(TranslateState.TutorialServiceComplete), TutorialText());
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelEndOrder.onAccept);
		Assert.Null(Player.mCar);
		// Final cash is start cash minus the wheel price plus the order pay. For example, 1000 −
		// 50 + 300 gives 1250.
		Assert.Equal(cash - wheel.mUnitData.mPrice + order.mCash, Player.mCash);

		// The tasks, the statistics from the top bar, and the last words.
		Step(() => GameFixture.Tap());
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelTop.OnTasks);
		Step(() => GameFixture.Tap());
		Step(Interface.mPanelBottom.BottomBack);
		Assert.Equal(Localization.Get(TranslateState.TutorialStatistics), TutorialText());
		// Pressing the top bar itself opens the statistics panel.
		Click(Interface.mPanelTop);
		Assert.True(Interface.mPanelStatistics.gameObject.activeSelf);
		Step(Interface.mPanelBottom.BottomBack);
		// The last four taps step through the closing messages, after which the tutorial is
		// inactive and the player is marked as having finished it.
		for (int i = 0; i < 4; i++)
		{
			Step(() => GameFixture.Tap());
		}
		Assert.False(Tutorial.mActive);
		Assert.True(Player.mTutorial);
	}

	[Fact]
	public void DataWrittenIsReadBackAndMissingFileLoadsFalse()
	{
		GameFixture.NewData();
		// Prepare comes before the group is added, and each AddData call goes into the last group
		// added.
		Data.Prepare();
		Data.AddGroup("Shop");
		Data.AddData("Item", "Wheel", 3, 7);
		Data.AddData("Flags", true, false);
		// An empty value keeps its place.
		Data.AddData("Parts", new System.Collections.Generic.List<string> { "Door", "", "Wheel" });
		Data.Save("Test.dat");

		Assert.True(Data.Load("Test.dat"));
		// Exactly one group named "Shop" must come back from the load.
		DataGroup group = Assert.Single(Data.mGroups, g => g.mName == "Shop");
		DataItem item = group.mItems.Find(i => i.GetName() == "Item");
		Assert.Equal("Wheel", item.GetString(0));
		// Values keep their order: index 0 is "Wheel", 1 is 3 and 2 is 7.
		Assert.Equal(7, item.GetInt(2));
		DataItem flags = group.mItems.Find(i => i.GetName() == "Flags");
		Assert.True(flags.GetBool(0));
		Assert.False(flags.GetBool(1));
		// "Wheel" is found at index 2 only if the empty entry at index 1 survived the save.
		Assert.Equal("Wheel", group.mItems.Find(i => i.GetName() == "Parts").GetString(2));
		// The saved file's text must not contain the written strings in plain form.
		Assert.DoesNotContain("Wheel", File.ReadAllText(Path.Combine(Data.mPathLoad, "Test.dat")));

		Assert.False(Data.Load("Missing.dat"));
	}

	[Fact]
	public void TextTableFollowsSystemLanguageAndFallsBackToEnglish()
	{
		// The old value is restored in the finally block so later tests keep their language.
		string lang = Environment.GetEnvironmentVariable("LANG");
		try
		{
			Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
			// Init reads LANG again, so the variable must be set before each call.
			Localization.Init();
			Assert.Equal("Wird geladen...", Localization.Get(TranslateState.Loading));

			// The level-up popup's title takes the new level.
			Environment.SetEnvironmentVariable("LANG", "ja_JP.UTF-8");
			Localization.Init();
			// With an argument of 7, the title text ends with that number.
			Assert.EndsWith("7", Localization.Get(TranslateState.CongratulationsPlayer, 7));

			// Portuguese has no table.
			Environment.SetEnvironmentVariable("LANG", "pt_BR.UTF-8");
			Localization.Init();
			// A language without a table falls back to the English text.
			Assert.Equal("Loading...", Localization.Get(TranslateState.Loading));
		}
		finally
		{
			// A null value removes the variable, which restores the case where LANG was unset
			// before the test.
			Environment.SetEnvironmentVariable("LANG", lang);
			Localization.Init();
		}
	}
}
