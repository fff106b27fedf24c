/*
 * Offers a rewarded video in exchange for a gift of coins or cash. Show reads the gift type and
 * amount from Native and shows only the matching icon and count. Yes starts the video and hides
 * the gift offer; No only hides the offer.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestionGift : Panel
{
	private Text mQuestion;
	private Transform mGiftCoins;
	private Text mGiftCoinsCount;
	private Transform mGiftCash;
	private Text mGiftCashCount;

	public override void Awake()
	{
		base.Awake();

		mQuestion = transform.Find("Question").GetComponent<Text>();
		mGiftCoins = transform.Find("GiftCoins");
		mGiftCoinsCount = transform.Find("GiftCoins/Count").GetComponent<Text>();
		mGiftCash = transform.Find("GiftCash");
		mGiftCashCount = transform.Find("GiftCash/Count").GetComponent<Text>();
	}

	public override void Start()
	{
		base.Start();
		mQuestion.text = Localization.Get(TranslateState.AdvertisingMore);
	}

	public override void Show ()
	{
		base.Show ();

		mGiftCoins.gameObject.SetActive(false);
		mGiftCash.gameObject.SetActive(false);

		// Any gift type other than coins is shown as cash.
		if(Native.mGiftType == GiftState.Coins)
		{
			mGiftCoins.gameObject.SetActive(true);
			mGiftCoinsCount.text = Native.mGiftCount.ToString();
		}
		else
		{
			mGiftCash.gameObject.SetActive(true);
			mGiftCashCount.text = Native.mGiftCount.ToString();
		}
	}

	public void OnYes()
	{
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
		Native.AdShowRevardedVideo();
		Native.AdRevardedVideoGiftHide();
	}

	public void OnNo()
	{
		Hide();
		Native.AdRevardedVideoGiftHide();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
