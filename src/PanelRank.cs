/*
 * Leaderboard page. SetState tints the rank button and icon on both the options page and the game
 * settings page by connection state, leaving white for any other state. The leaderboard and
 * achievements buttons open native views. Disconnect asks first; on Yes it clears the player's
 * rank flag and disconnects if connected, then returns to the options main panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRank : PanelMain
{
	public void SetState(RankConnectionState type)
	{
		Color color = Color.white;

		switch(type)
		{
		case RankConnectionState.Connecting: color = Content.mColorYellow; break;
		case RankConnectionState.Connected: color = Content.mColorGreen; break;
		case RankConnectionState.Disconnected: color = Content.mColorRed; break;
		}

		Interface.mPanelOptionsMain.mRank.color = color;
		Interface.mPanelOptionsMain.mRankIcon.color = color;
		Interface.mPanelGameSettings.mRank.color = color;
		Interface.mPanelGameSettings.mRankIcon.color = color;
	}

	public void OnLeaderboard()
	{
		UnityNative.ShowLeaderboard();
		Audio.Play(SoundType.Tap);
	}

	public void OnAchievements()
	{
		UnityNative.ShowAchievements();
		Audio.Play(SoundType.Tap);
	}

	public void OnDisconnect()
	{
		Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android? TranslateState.QuestionGooglePlayDisable: TranslateState.QuestionGameCenterDisable, RankDisconnect, null);
		Interface.mPanelQuestion.Show();

		Audio.Play(SoundType.Tap);
	}

	private void RankDisconnect()
	{
		if(UnityNative.IsRankConnected())
		{
			Player.mRank = false;
			UnityNative.RankDisconnect();
		}

		// Back runs even when already disconnected, so confirming always leaves this page.
		Back();
	}

	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
	}
}
