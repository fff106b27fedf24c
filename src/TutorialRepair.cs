/*
 * Runs a one-time unit-repair tutorial on a persistent object with static progress fields. Start
 * spawns it unless Player.mTutorialRepair is set. Update advances mState when mNext matches
 * mContinue. SetData locks repair use and shows two tapped pages, the second with an arrow, then
 * frees the unit until "UnitRepaired" arrives.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialRepair : MonoBehaviour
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
			if(!Player.mTutorialRepair)
			{
				new GameObject("TutorialRepair").AddComponent<TutorialRepair>();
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
				// Example: a tap in state 1 sets mNext to "InputDown"; on the next frame the state
				// becomes 2 and SetData runs that case.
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
				Player.mUnitRepair.mCanUse = false;
				PanelLeftRepair(false);
				Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
				Interface.mPanelRightSingle.HideSilent();
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialRepairInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50f));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				mContinue = "InputDown";
				break;
			case(1):
				// Step 1 points the arrow, rotated 270, at the left repair panel while the second
				// page shows.
				Interface.EnableArrow(Interface.mPanelLeftRepair.transform, new Vector2(70, 150), 270);
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialRepair, TranslateState.Continue);
				mContinue = "InputDown";
				break;
			case(2):
				Player.mUnitRepair.mCanUse = true;
				Interface.mPanelTutorial.Hide();
				// The arrow goes away once the unit may be used; the step then waits for
				// "UnitRepaired".
				Interface.DisableArrow();
				mContinue = "UnitRepaired";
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
			PanelLeftRepair(true);
			// The flag is set before the object is destroyed, so a later Start call creates no new
			// tutorial.
			Player.mTutorialRepair = true;
			Destroy(GameObject.Find("TutorialRepair"));
		}
	}
