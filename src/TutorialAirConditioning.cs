/*
 * Runs a one-time air-conditioning tutorial on a persistent object whose progress lives in static
 * fields. Start spawns the object only while Player.mTutorialAirConditioning is false. Update
 * waits 0.1 s, then advances mState each time mNext equals the trigger in mContinue, and SetData
 * sets up the panels, arrow and unit use for the new step. Completion re-enables the panels, sets
 * the flag and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialAirConditioning : MonoBehaviour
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
			if(!Player.mTutorialAirConditioning)
			{
				new GameObject("TutorialAirConditioning").AddComponent<TutorialAirConditioning>();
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
				// mState -1 is a short delay: once 0.1 s has built up, step 0 opens.
				mTimeStart += Time.deltaTime;
				if(mTimeStart >= 0.1f)
				{
					mState = 0;
					SetData();
				}
			}			
			else if(mNext == mContinue)
			{
				// Reached once SetNext has stored the awaited trigger; only tap-driven steps play
				// the tap sound.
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
			// A trigger that doesn't match the awaited one is dropped, so a stray event cannot
			// skip a step.
			if(data == mContinue)
				mNext = data;
		}
		
		public static void SetData()
		{
			mContinue = string.Empty;
			switch(mState)
			{
			case(0):
				Player.mAirConditioning.mCanUse = false;
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialAirConditioningInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				PanelLeftRepair(false);
				mContinue = "InputDown";
				break;
			case(1):
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialAirConditioning, TranslateState.Continue);
				mContinue = "InputDown";
				break;
			case(2):
				Player.mAirConditioning.mCanUse = true;
				Interface.EnableArrow(Interface.mPanelTop.transform, new Vector2(380, -180), 0);
				Interface.mPanelTutorial.Hide();
				// Unlike the tap steps, step 2 ends only when a SetNext caller reports
				// "DragSpray".
				mContinue = "DragSpray";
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
			Interface.DisableArrow();
			Tutorial.PanelTopState(true, true, true, true, true, true, true, true, true);
			Player.mTutorialAirConditioning = true;
			PanelLeftRepair(true);
			// Found by the name Start gave the object.
			Destroy(GameObject.Find("TutorialAirConditioning"));
		}
	}
