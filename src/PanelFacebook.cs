/*
 * Leaderboard panel that lists Facebook scores and tints the Facebook label and icon of two other
 * panels by connection state. Each ShowSilent requests scores and rebuilds the list from whatever
 * FacebookNative.mScores holds at that moment. Disconnecting goes through a confirmation question
 * and then returns to the options main panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelFacebook : PanelMain {
	private Transform mContent = null;

	//Title
	private Text mHighscore	  = null;
	
	//Item
	private List<FacebookItem> mItems = new List<FacebookItem>();

	public override void Awake () {
		base.Awake ();

		this.mContent		= transform.Find ("Items/Viewport/Content");
		this.mHighscore		= transform.Find("Title").GetComponent<Text>();
	}

	public override void Start () {
		this.mHighscore.text = Localization.Get (TranslateState.Leaderboard);
	}

	public override void ShowSilent() {
		base.ShowSilent ();

		// Fill reads mScores right after the request is made; calling Fill again later rebuilds
		// the list from the stored scores.
		FacebookNative.RequestScores ();
		Fill ();
	}

	public void SetState(FacebookConnectionState type) {
		Color color = Color.white;
		// Any state not listed keeps white.
		switch (type) {
		case FacebookConnectionState.Connecting: color 	= Content.mColorYellow;break;
		case FacebookConnectionState.Connected : color 	= Content.mColorGreen;break;
		case FacebookConnectionState.Disconnected : color = Content.mColorRed;break;
		}

		Interface.mPanelOptionsMain.mFacebook.color = color;
		Interface.mPanelOptionsMain.mFacebookIcon.color = color;
		Interface.mPanelGameSettings.mFacebook.color = color;
		Interface.mPanelGameSettings.mFacebookIcon.color = color;
	}

	public void OnInvite() {
		FacebookNative.InviteFriends(Localization.Get(TranslateState.FacebookInvitationTitle), Localization.Get(TranslateState.FacebookInvitation));
		Audio.PlayOneTime (SoundType.Tap);
	}

	public void Fill() {
		// Old rows go back through the pool and the list is cleared before re-adding, so repeated
		// calls do not duplicate rows.
		foreach (FacebookItem item in mItems) {
			PoolManager.DestroyFacebookItem(item.gameObject);
		}

		mItems.Clear ();

		foreach (FacebookScore score in FacebookNative.mScores) {
			AddItem(score);
		}
	}

	public void AddItem(FacebookScore score) {
		GameObject obj = PoolManager.CreateFacebookItem (this.mContent);
		obj.GetComponent<FacebookItem>().Set (score);

		this.mItems.Add (obj.GetComponent<FacebookItem>());
	}

	public void OnDisconnect() {
		Interface.mPanelQuestion.Set (TranslateState.QuestionFacebookDisable, FacebookDisconnect);
		Interface.mPanelQuestion.Show();

		Audio.Play (SoundType.Tap);
	}

	private void FacebookDisconnect() {
		// The player flag is cleared only while connected, but Back runs in either case.
		if (FacebookNative.IsConnected()) {
			Player.mFacebook = false;
			FacebookNative.Disconnect ();
		}

		Back ();
	}

	public override void Back() {
		SelectChildPanelNoHome (Interface.mPanelOptions.mPanelMain);
	}
}
