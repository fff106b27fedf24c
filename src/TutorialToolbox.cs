/*
 * Runs a one-time toolbox and wrench tutorial as a nine-step machine on a persistent object, with
 * its progress in static fields. Update advances mState when mNext matches mContinue. Taps supply
 * "InputDown", while "SelectWrench", "WrenchCorrected" and "ScrewDone" come through SetNext.
 * SetData toggles the wrench-set colliders and toolbox use so the player can act only when a step
 * asks for it. CompleteTutorial turns everything back on and sets Player.mTutorialToolbox.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialToolbox : MonoBehaviour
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
			if(!Player.mTutorialToolbox)
			{
				new GameObject("TutorialToolbox").AddComponent<TutorialToolbox>();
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
			if(data == mContinue)
				mNext = data;
		}
		
		public static void SetData()
		{
			mContinue = string.Empty;
			switch(mState)
			{
			case(0):
				// Both wrench-set colliders are off while the info pages show, so they can't be
				// clicked yet; step 2 and completion turn them back on.
				Player.mToolScrew.mWrenchSet.gameObject.GetComponent<Collider>().enabled = false;
				Player.mToolScrew.mWrenchSocketSet.gameObject.GetComponent<Collider>().enabled = false;
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				PanelLeftRepair(false);
				mContinue = "InputDown";
				break;
			case(1):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxKey, TranslateState.Continue);
				mContinue = "InputDown";
				break;
			case(2):
				// The arrow is placed relative to the top panel's first button position, rotated
				// 90.
				Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(0), new Vector2(30, -220), 90);
				Interface.mPanelTutorial.Hide();
				Player.mToolScrew.mWrenchSet.gameObject.GetComponent<Collider>().enabled = true;
				Player.mToolScrew.mWrenchSocketSet.gameObject.GetComponent<Collider>().enabled = true;
				mContinue = "SelectWrench";
				break;
			case(3):
				// Toolbox use stays off through the tapped steps 3 and 4; step 5 allows it while
				// waiting for "WrenchCorrected".
				Player.mToolbox.mCanUse = false;
				Interface.DisableArrow();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxChoose, TranslateState.Continue);
				Interface.mPanelTutorial.Show();
				mContinue = "InputDown";
				break;
			case(4):
				Interface.mPanelTutorial.Hide();
				// Step 4 only hides the panel, yet it still waits for one more tap before use is
				// allowed.
				mContinue = "InputDown";
				break;
			case(5):
				Player.mToolbox.mCanUse = true;
				mContinue = "WrenchCorrected";
				break;
			case(6):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolScrew, TranslateState.Continue);
				Interface.mPanelTutorial.Show();
				mContinue = "InputDown";
				break;
			case(7):
				Interface.mPanelTutorial.Hide();
				mContinue = "ScrewDone";
				break;
			case(8):
				// Step 8 sets no trigger; it finishes the tutorial.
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
			// Toolbox use and both colliders are set on here as well, so the UI ends unlocked
			// whichever step left them off.
			Player.mToolbox.mCanUse = true;
			PanelLeftRepair(true);
			Player.mToolScrew.mWrenchSet.gameObject.GetComponent<Collider>().enabled = true;
			Player.mToolScrew.mWrenchSocketSet.gameObject.GetComponent<Collider>().enabled = true;
			Player.mTutorialToolbox = true;
			Destroy(GameObject.Find("TutorialToolbox"));
		}
	}
