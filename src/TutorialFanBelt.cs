/*
 * Runs a one-time fan-belt tutorial as a step machine kept in static fields on a persistent
 * object. Start creates it only while Player.mTutorialFanBelt is false. Update advances mState
 * when mNext matches mContinue, and SetData shows two tapped info pages and then frees the fan
 * belt until "FanBeltComplete" arrives. CompleteTutorial then unlocks the UI and sets the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialFanBelt : MonoBehaviour
	{
		public static bool mActive;
		public static int mState = -1;
		public static string mContinue = string.Empty;
		public static string mNext = string.Empty;
		public static float mTimeStart = 0;
		private static bool mTimer;
		private static float mWaitTime = 0;
		
		public static void Start()
		{
			if(!Player.mTutorialFanBelt)
			{
				new GameObject("TutorialFanBelt").AddComponent<TutorialFanBelt>();
				mActive = true;
			}
		}
		
		void Awake()
		{
			DontDestroyOnLoad(gameObject);
		}
		
		void Update()
		{
			if(!mActive)
				return;
			if(mState == -1)
			{
				mTimeStart += Time.deltaTime;
				if(mTimeStart >= 0.1f)
				{
					mState = 0;
					SetData();
				}
			}			
			else if(mNext == mContinue)
			{
				if(mContinue == "InputDown")
					Audio.PlayOneTime(SoundType.Tap);
				// mNext is cleared before SetData; otherwise a consumed "InputDown" would at once
				// also end a following step that waits for a tap.
				mNext = string.Empty;
				mState ++;
				SetData();
			}
			else if(GameInput.GetDown())
				SetNext("InputDown");
			if(mTimer)
			{
				mWaitTime -= Time.deltaTime;
				if(mWaitTime < 0)
					SetNext("TimeOff");
			}
		}
		
		public static void SetNext(string data)
		{
			if(data == mContinue)
				mNext = data;
		}
		
		public static void SetData()
		{
			mContinue = string.Empty;
			switch(mState)
			{
			case(0):
				Player.mFanBelt.mCanUse = false;
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialFanBeltInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				PanelLeftRepair(false);
				mContinue = "InputDown";
				break;
			case(1):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialFanBelt, TranslateState.Continue);
				mContinue = "InputDown";
				break;
			case(2):
				Player.mFanBelt.mCanUse = true;
				Interface.mPanelTutorial.Hide();
				// The last interactive step waits for "FanBeltComplete" from a SetNext caller.
				mContinue = "FanBeltComplete";
				break;
			case(3):
				CompleteTutorial();
				break;
			}
		}

		public static void PanelLeftRepair(bool state)
		{
			// Toggles only the ButtonCoinsRepair child of the left repair panel; step 0 disables
			// it and completion restores it.
			Interface.mPanelLeftRepair.transform.Find("ButtonCoinsRepair").GetComponent<Button>().interactable = state;
		}

		public static void CompleteTutorial()
		{
			// All nine top-panel flags come back on, undoing step 0.
			Tutorial.PanelTopState(true, true, true, true, true, true, true, true, true);
			Player.mTutorialFanBelt = true;
			PanelLeftRepair(true);
			Destroy(GameObject.Find("TutorialFanBelt"));
		}
	}
