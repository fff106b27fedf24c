/*
 * Runs the phone-only paths of the store, ads, Facebook connection and gift panel. Each test
 * switches the host platform to Android and goes back to LinuxPlayer in Dispose. Store answers are
 * played as messages sent to the UnityNative object. Native.Init runs once per process, behind a
 * static flag, because the fixture's game is shared by every test. Each test still gets a save
 * folder of its own from NewData.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The store, the social service and the ads on a phone: the test sets the platform, starts the
/// services as Level.Start does there, and plays the device's answers.
/// </summary>
[Collection("Game")]
public class MobileTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, but this static flag persists across them, so
	/// Init and its frame happen only on the first construction.
	/// </summary>
	private static bool mStarted;

	public MobileTests()
	{
		GameFixture.Get();
		GameFixture.EndTutorial();
		// A fresh save folder, so nothing this test saves lands in the fixture's folder or another
		// test's folder.
		GameFixture.NewData();
		// Set before Native.Init, so Init runs while Application reports a mobile platform.
		Host.platform = RuntimePlatform.Android;
		if (!mStarted)
		{
			mStarted = true;
			Native.Init();
			Host.Frame();
		}
	}

	public void Dispose()
	{
		// xUnit calls Dispose even when a test fails, so the next test sees the desktop platform
		// again.
		Host.platform = RuntimePlatform.LinuxPlayer;
	}

	private static void Store(string message, string product)
	{
		// Sends the named message to the UnityNative object, with the product id as its argument.
		GameObject.Find("UnityNative").SendMessage(message, product);
	}

	[Fact]
	public void CoinPackIsGrantedOnceOnTheStoresAnswer()
	{
		Payment pack = Payment.Get(PaymentState.Coins_2);
		Player.mCoins = 0;
		// Pressing the pack's button only starts the purchase, so the coins stay at 0 until the
		// store answers.
		pack.mItem.GetComponent<Button>().onClick.Invoke();
		Assert.Equal(0, Player.mCoins);

		Store("onProductPurchased", pack.mId);
		// The same purchase answer arrives twice but grants coins only once: coins equal
		// pack.mCount, not twice it. The id then waits in Native.mConsuming.
		Store("onProductPurchased", pack.mId);
		Assert.Equal(pack.mCount, Player.mCoins);
		Assert.Contains(pack.mId, Native.mConsuming);

		// Once the consume answer arrives, the id leaves mConsuming and a new purchase grants
		// again, bringing the total to 2 × mCount.
		Store("onProductConsumed", pack.mId);
		Assert.Empty(Native.mConsuming);
		Store("onProductPurchased", pack.mId);
		Assert.Equal(2 * pack.mCount, Player.mCoins);
		Store("onProductConsumed", pack.mId);
	}

	[Fact]
	public void AdsGoOnlyOnTheStoresAnswer()
	{
		Player.mAdvertising = true;
		// Goes through the same panels a player would: options, then game settings, then
		// remove-ads, then yes. After yes the flag must still be true, because only the store's
		// purchase answer turns ads off.
		Interface.mPanelOptions.Show();
		Interface.mPanelOptions.SelectChildPanel(Interface.mPanelGameSettings);
		Host.Frame();
		Interface.mPanelGameSettings.OnAdvertisments();
		Interface.mPanelQuestion.OnYes();
		Assert.True(Player.mAdvertising);

		Store("onProductPurchased", Payment.Get(PaymentState.AdvertisementOff).mId);
		Assert.False(Player.mAdvertising);
		Assert.False(Interface.mPanelGameSettings.mAdvertisments.interactable);
		// Ads go back on and the options panel closes without animation, so later tests start from
		// that state.
		Player.mAdvertising = true;
		Interface.mPanelOptions.HideSilent();
	}

	[Fact]
	public void FacebookConnectEndsDisconnectedAndThePanelsShowIt()
	{
		Interface.mPanelOptionsMain.OnFacebook();
		Interface.mPanelQuestion.OnYes();

		// Both the main options panel and the game settings panel must show Facebook in red once
		// the connection ends Disconnected.
		Assert.Equal(FacebookConnectionState.Disconnected, FacebookNative.mConnection);
		Assert.False(Player.mFacebook);
		Assert.Equal(Content.mColorRed, Interface.mPanelOptionsMain.mFacebook.color);
		Assert.Equal(Content.mColorRed, Interface.mPanelGameSettings.mFacebook.color);
	}

	[Fact]
	public void NoAdShowsWhenNoneIsReadyOrAdsAreRemoved()
	{
		// Debug writes to standard error in this host, so swapping Console.Error captures the log.
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		try
		{
			Player.mAdvertising = true;
			Native.AdShow();
			// With ads on but none ready, AdShow is expected to log a LoadContent request and no
			// "Show Ad".
			Assert.Contains("LoadContent", log.ToString());
			Assert.DoesNotContain("Show Ad", log.ToString());

			log.GetStringBuilder().Clear();
			Player.mAdvertising = false;
			Native.AdShow();
			Native.AdShowResignation();
			// With ads removed, neither call may log anything.
			Assert.Equal(string.Empty, log.ToString());
		}
		finally
		{
			// Standard error and the ads flag are restored even when an assertion fails.
			Console.SetError(error);
			Player.mAdvertising = true;
		}
	}

	[Fact]
	public void GiftSidePanelLeadsToTheGiftQuestionWithItsGift()
	{
		// As Native.AdUpdateTime raises it once a rewarded video is ready.
		Native.mGiftType = GiftState.Coins;
		// Two coins, which the question must show as the text "2".
		Native.mGiftCount = 2;
		Native.mGiftShowed = true;
		Interface.mPanelLeftGift.Show();
		// Invoking the button's listeners stands in for a tap on the side panel.
		Interface.mPanelLeftGift.GetComponent<Button>().onClick.Invoke();

		GameObject question = GameObject.Find("/CanvasInterface/PanelQuestionGift");
		Assert.True(question.activeSelf);
		Assert.True(question.transform.Find("GiftCoins").gameObject.activeSelf);
		Assert.Equal("2", question.transform.Find("GiftCoins/Count").GetComponent<Text>().text);
		// Declining must clear mGiftShowed and set the side panel's animator state to false.
		question.GetComponent<PanelQuestionGift>().OnNo();
		Assert.False(Native.mGiftShowed);
		Assert.False(Interface.mPanelLeftGift.mAnimator.GetBool("state"));
		// HideSilent does at once what the end of the question's hide animation would do.
		question.GetComponent<PanelQuestionGift>().HideSilent();
	}
}
