/*
 * Runs a one-time computer tutorial as a step machine kept in static fields. Start spawns a
 * persistent object unless Player.mTutorialComputer is set. Update turns taps into the "InputDown"
 * trigger and steps forward when mNext matches mContinue, and SetData configures each step. Two
 * tapped info pages lead to a free-use step, and completion restores the locked UI.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialComputer : MonoBehaviour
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
			if(!Player.mTutorialComputer)
			{
				new GameObject("TutorialComputer").AddComponent<TutorialComputer>();
				mActive = true;
			}
		}
		
		void Awake()
		{
			// Keeps the tutorial alive across scene loads until CompleteTutorial destroys it.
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
				// Use of the computer and the top panel are locked while the info pages show, so
				// only the tutorial text can be acted on.
				Player.mComputer.mCanUse = false;
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialComputerInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				PanelLeftRepair(false);
				Interface.mPanelRightSingle.HideSilent();
				mContinue = "InputDown";
				break;
			case(1):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialComputer, TranslateState.Continue);
				mContinue = "InputDown";
				break;
			case(2):
				Player.mComputer.mCanUse = true;
				Interface.mPanelTutorial.Hide();
				// Step 2 hands control back and waits for a SetNext caller to report
				// "ComputerComplete"; taps no longer match, so they are dropped.
				mContinue = "ComputerComplete";
				break;
			case(3):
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
			Player.mTutorialComputer = true;
			PanelLeftRepair(true);
			Destroy(GameObject.Find("TutorialComputer"));
		}
	}
