/*
 * Runs a one-time vulcanization tutorial that alternates tapped info pages with free-play steps,
 * on a persistent object with static progress fields. Update advances mState when mNext matches
 * mContinue. SetData shows or hides the tutorial panel and toggles Player.mVulcanization.mCanUse
 * for each step. Even steps up to 6 show a page and wait for a tap; odd steps up to 7 hide it and
 * wait for a gameplay trigger passed to SetNext.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialVulcanization : MonoBehaviour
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
			if(!Player.mTutorialVulcanization)
			{
				new GameObject("TutorialVulcanization").AddComponent<TutorialVulcanization>();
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
			// Only the awaited trigger is stored; for example, "AirCorrect" sent during step 3 is
			// ignored.
			if(data == mContinue)
				mNext = data;
		}
		
		public static void SetData()
		{
			mContinue = string.Empty;
			switch(mState)
			{
			case(0):
				Player.mVulcanization.mCanUse = false;
				PanelLeftRepair(false);
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationTireOut, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				mContinue = "InputDown";
				break;
			case(1):
				// Use opens only for the tire-attach action and closes again at step 2 while the
				// next page shows.
				Player.mVulcanization.mCanUse = true;
				Interface.mPanelTutorial.Hide();
				mContinue = "TireAttach";
				break;
			case(2):
				Player.mVulcanization.mCanUse = false;
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationTireIn, TranslateState.Continue);
				Interface.mPanelTutorial.Show();
				mContinue = "InputDown";
				break;
			case(3):
				Player.mVulcanization.mCanUse = true;
				Interface.mPanelTutorial.Hide();
				// From step 3 on, use stays enabled through the remaining pages.
				mContinue = "TireAttached";
				break;
			case(4):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationAir, TranslateState.Continue);
				Interface.mPanelTutorial.Show();
				mContinue = "InputDown";
				break;
			case(5):
				Interface.mPanelTutorial.Hide();
				mContinue = "AirCorrect";
				break;
			case(6):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationBalancing, TranslateState.Continue);
				Interface.mPanelTutorial.Show();
				mContinue = "InputDown";
				break;
			case(7):
				Interface.mPanelTutorial.Hide();
				// Example: after "AirCorrect" ends step 5, a tap on the balancing page of step 6
				// leads here, and step 8 follows "VulcanizationComplete".
				mContinue = "VulcanizationComplete";
				break;
			case(8):
				CompleteTutorial();
				break;
			}
		}

		public static void PanelLeftRepair(bool state)
		{
			Interface.mPanelLeftRepair.transform.Find("ButtonCoinsRepair").GetComponent<Button>().interactable = state;
		}

		public static void CompleteTutorial()
		{
			Tutorial.PanelTopState(true, true, true, true, true, true, true, true, true);
			// Use is set on again, so completion leaves the unit usable whatever step called it.
			Player.mVulcanization.mCanUse = true;
			PanelLeftRepair(true);
			Player.mTutorialVulcanization = true;
			Destroy(GameObject.Find("TutorialVulcanization"));
		}
	}
