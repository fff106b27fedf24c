/*
 * Main options page with coin, rank, Facebook and more-games buttons, all four hidden on Windows
 * Phone at wake. The Facebook and rank buttons open their child panels when already connected.
 * Otherwise they ask through the shared question panel, whose Yes callback checks the connection
 * again and connects only if it is still missing. Back goes home.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PanelOptionsMain : PanelMain
{
	[System.NonSerialized]
	public Image mCoins;
	[System.NonSerialized]
	public Image mRank;
	[System.NonSerialized]
	public Image mRankIcon;
	[System.NonSerialized]
	public Image mFacebook;
	[System.NonSerialized]
	public Image mFacebookIcon;
	[System.NonSerialized]
	public Image mMoreGames;

	public override void Awake()
	{
		base.Awake();

		mCoins = transform.Find("Coins").GetComponent<Image>();
		mRank = transform.Find("Rank").GetComponent<Image>();
		mRankIcon = transform.Find("Rank/Icon").GetComponent<Image>();
		mFacebook = transform.Find("Facebook").GetComponent<Image>();
		mFacebookIcon = transform.Find("Facebook/Icon").GetComponent<Image>();
		mMoreGames = transform.Find("MoreGames").GetComponent<Image>();

		if(Helper.IsWindowsPhone())
		{
			mCoins.gameObject.SetActive(false);
			mRank.gameObject.SetActive(false);
			mFacebook.gameObject.SetActive(false);
			mMoreGames.gameObject.SetActive(false);
		}
	}

	public void OnFacebook()
	{
		Audio.Play(SoundType.Tap);

		if(FacebookNative.IsConnected())
		{
			SelectChildPanel(Interface.mPanelFacebook);
		}
		else
		{
			Interface.mPanelQuestion.Set(TranslateState.QuestionFacebookEnable, FacebookYes, null);
			Interface.mPanelQuestion.Show();
		}
	}

	private void FacebookYes()
	{
		// The check repeats so a connection made while the question was open is not started a
		// second time.
		if(!FacebookNative.IsConnected())
		{
			FlurryLogic.Instance.LogFacebook("Conntect", "Click Yes");
			FacebookNative.Instance.Connect();
		}
	}

	public void OnRank()
	{
		Audio.Play(SoundType.Tap);

		if(UnityNative.IsRankConnected())
        {
			SelectChildPanel(Interface.mPanelRank);
		}
		else
		{
			// The question names Google Play on Android and Game Center on every other platform,
			// while the same RankYes callback connects in both cases.
			Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android? TranslateState.QuestionGooglePlayEnable: TranslateState.QuestionGameCenterEnable, RankYes, null);
			Interface.mPanelQuestion.Show();
		}
	}

	private void RankYes()
	{
		if(!UnityNative.IsRankConnected())
		{
			FlurryLogic.Instance.LogGameCenter("Conntect", "Click Yes");
			UnityNative.RankConnect();
		}
	}

	public override void Back()
	{
		Home();
	}

	public void OnClick()
	{
		Audio.PlayOneTime(SoundType.Tap);
	}
}
