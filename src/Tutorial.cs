/*
 * Runs a one-time guided tutorial that walks the player through taking an order, servicing a car
 * wheel and visiting the main menus. A single persistent component runs a state machine in Update.
 * For each step, SetData shows a hint panel, points a 2D or 3D arrow at a target, locks or unlocks
 * specific buttons, and stores in mContinue the token the step waits for. Events are reported
 * through SetNext; when the reported token matches, Update moves to the next enum value and calls
 * SetData again. The Panel helpers toggle individual controls, and CompleteTutorial unlocks them
 * all, marks the tutorial done on Player and destroys the tutorial objects.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// All state is static, so steps and helpers can be called without a reference. The single instance
/// exists to receive Update calls and is stored in mTutorial.
/// </summary>
public class Tutorial : MonoBehaviour {
	public static Tutorial mTutorial = null;
	/// <summary>
	/// Set to false at the BackDashboard step, right after the door is closed. CompleteTutorial
	/// sets it back to true.
	/// </summary>
	public static bool mDoorEnabled = true;
	/// <summary>
	/// True from Init until CompleteTutorial runs.
	/// </summary>
	public static bool mActive = false;
	/// <summary>
	/// Index of the current step as an int, with -1 meaning the 0.5 second start delay is still
	/// running. Update casts it to TutorialState, so only values up to the last enum member map to
	/// a step.
	/// </summary>
	public static int mState = -1;
	/// <summary>
	/// Token the current step is waiting for. SetData resets it to empty before the chosen case
	/// sets it.
	/// </summary>
	public static string mContinue = string.Empty;
	/// <summary>
	/// Token last accepted by SetNext. It is either empty or equal to mContinue at the time of the
	/// call.
	/// </summary>
	public static string mNext = string.Empty;
	/// <summary>
	/// Seconds summed before the first step is shown.
	/// </summary>
	public static float mTimeStart = 0f;
	/// <summary>
	/// Part group name set by the selection steps (W, S, P, K4). BackDashboard, BackMask and
	/// BackChassis clear it to empty.
	/// </summary>
	public static string mGroup = string.Empty;

	/// <summary>
	/// Step whose setup SetData runs. It is not assigned before the first step, so it still holds
	/// the enum default, Welcome, when SetData runs for mState 0.
	/// </summary>
	static TutorialState mNextState;

	/// <summary>
	/// Countdown flag used only by WaitDetach; WheelDetached turns it off again.
	/// </summary>
	static bool mTimer = false;
	static float mWaitTime = 0f;

	static GameObject mTutorialArrow3D = null;

	/// <summary>
	/// Member order is the tutorial order, because Update advances by incrementing mState and
	/// casting it. Inserting, removing or reordering a member changes which step follows which. For
	/// example, finishing OpenDoor (index 10) leads to SelectDashboardInfo (index 11).
	/// </summary>
	enum TutorialState {
		Welcome,
		MainInfo,
		Orders,
		Order,
		Accept,
		ServiceStart,
		SelectCar,
		AcceptStart,
		ServiceDescription,
		OpenDoorInfo,
		OpenDoor,
		SelectDashboardInfo,
		SelectDashboard,
		BackDashboard,
		SelectMaskInfo,
		SelectMask,
		BackMask,
		SelectChassisInfo,
		SelectChassis,
		BackChassis,
		WheelProblem,
		OrderInfo,
		CloseServicePanel,
		ServiceWheel,
		SelectWheel,
		SelectCorrectWheel,
		WheelDetach,
		WaitDetach,
		WheelDetached,
		WheelDetachedInfo,
		ReplaceInfo,
		SelectDestroyedWheel,
		ButtonReplace,
		ChooseWheelInfo,
		ChooseWheel,
		WheelRepaired,
		ServiceComplete,
		AcceptComplete,
		ServiceNext,
		ServiceImportant,
		Tasks,
		TasksCoins,
		BackTask,
		Statictics,
		BackStatictics,
		Auctions,
		Parking,
		Level,
		CompleteTutorial,
		TapToEnd
	}

	/// <summary>
	/// Builds the tutorial only while Player.mTutorial is false, and CompleteTutorial sets that
	/// flag, so a finished tutorial is not built again. The object is named Tutorial because
	/// CompleteTutorial later finds and destroys it by that name. The 3D arrow is loaded from
	/// Resources, has the (Clone) suffix stripped and stays hidden until a step calls
	/// EnableArrow3D.
	/// </summary>
	public static void Init () {
		if (!Player.mTutorial) {
			mTutorial = new GameObject ("Tutorial").AddComponent<Tutorial> ();

			mTutorialArrow3D = (GameObject)Instantiate (Resources.Load ("Prefabs/TutorialArrow3D"));
			mTutorialArrow3D.SetActive (false);
			mTutorialArrow3D.name = mTutorialArrow3D.name.Replace ("(Clone)", string.Empty);

			mActive = true;
		}
	}

	void Awake () {
		// Keeps the tutorial object, and with it the Update loop, alive across scene loads.
		DontDestroyOnLoad (gameObject);
	}

	void Update () {
		// During the start delay, deltaTime is summed until it reaches 0.5 seconds, which is about
		// 30 frames at 60 frames per second. Step 0 is then set up.
		if (mState == -1) {
			mTimeStart += Time.deltaTime;

			if (mTimeStart >= 0.5f) {
				mState = 0;

				SetData ();
			}
		} else {
			// Advances when the reported token equals the expected one. SetData empties mContinue
			// before choosing a case, and mNext is emptied here. So a step that leaves mContinue
			// empty matches on the next frame and advances by itself.
			if (mNext == mContinue) {
				// The tap sound plays only for steps finished by a screen tap.
				if (mContinue == "InputDown") {
					Audio.PlayOneTime (SoundType.Tap);
				}

				// Clearing mNext first stops one tap from finishing several InputDown steps in a
				// row.
				mNext = string.Empty;
				mState++;

				mNextState = (TutorialState)mState;

				SetData ();
			} else if (GameInput.GetDown ()) {
				SetNext ("InputDown");
			}

			// Counts down the wait started by WaitDetach. After the time drops below zero, TimeOff
			// is offered every frame until the step advances. With mWaitTime at 1, that is a
			// little over one second after the step starts.
			if (mTimer) {
				mWaitTime -= Time.deltaTime;

				if (mWaitTime < 0f) {
					SetNext ("TimeOff");
				}
			}
		}
	}

	/// <summary>
	/// Records a token only when it is the one the current step expects. Any other token, such as a
	/// tap during a Button step, is dropped rather than queued.
	/// </summary>
	public static void SetNext (string data) {
		if (data == mContinue) {
			mNext = data;
		}
	}

	/// <summary>
	/// Sets up the step held in mNextState. A case usually sets the hint text and continue label,
	/// shows or hides the hint panel, places an arrow, restricts the usable controls, sets
	/// mContinue and logs the step start.
	/// </summary>
	public static void SetData () {
		mContinue = string.Empty;

		switch (mNextState) {
		case TutorialState.Welcome:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWelcome, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.mPanelTutorial.SetPosition (new Vector2 (0f, -50f));

			Audio.PlayOneTime (SoundType.Popup);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.MainInfo:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialMainInfo, TranslateState.Continue);
			Interface.EnableArrow (Interface.mPanelTop.transform, new Vector2 (-160f, 15f), 180f);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Orders:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialOrders, TranslateState.TutorialContinueOrders);
			// The arrow target and the only enabled top button both use index 3, the order button
			// in PanelTopState's mapping.
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (3), new Vector2 (0f, 10f), 180f);
			PanelTopState (false, false, false, false, false, true, false, false, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Order:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialOrder, TranslateState.TutorialContinueOrder);
			Interface.mPanelTutorial.SetPosition (new Vector2 (200f, -70f));

			// Scrolling is frozen so the first order item stays under the arrow; Accept turns it
			// back on.
			Interface.mPanelOrders.transform.Find ("Items").GetComponent<ScrollRect> ().enabled = false;
			Interface.EnableArrow (Interface.mPanelOrders.mItems [0].GetComponent<RectTransform> (), new Vector2 (200f, 380f), 270f);

			// Both bottom buttons are made non-interactable, so the orders panel cannot be left
			// here.
			PanelBottomState (false, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Accept:
			Interface.mPanelTutorial.Hide ();

			Interface.mPanelOrders.transform.Find ("Items").GetComponent<ScrollRect> ().enabled = true;
			// Only OK can confirm the order here. ServiceStart and SelectCar make Cancel
			// interactable again.
			Interface.mPanelStartOrder.transform.Find ("ButtonCancel").GetComponent<Button> ().interactable = false;
			Interface.EnableArrow (Interface.mPanelStartOrder.transform.Find ("ButtonOk").GetChild (0), new Vector2 (0f, -25f), 180f);

			mContinue = "HidePanelOrder";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ServiceStart:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceStart, TranslateState.Continue);
			Interface.mPanelTutorial.SetPosition (new Vector2 (0f, -50f));
			Interface.mPanelTutorial.Show ();

			Interface.mPanelStartOrder.transform.Find ("ButtonCancel").GetComponent<Button> ().interactable = true;
			Interface.mPanelRightSingle.HideTutorial ();
			Interface.DisableArrow ();

			PanelTopState (false, false, false, false, false, false, false, false, false);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectCar:
			Interface.mPanelStartOrder.transform.Find ("ButtonCancel").GetComponent<Button> ().interactable = true;
			Interface.mPanelTutorial.Hide ();
			Interface.mPanelRightSingle.HideTutorial ();
			// The offsets are local to the car body, so the arrow is placed relative to that
			// transform.
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (0f, 0.9f, 0.3f), new Vector3 (0f, 0f, 0f), new Vector3 (0.4f, 0.4f, 0.4f));

			PanelTopState (false, false, false, false, false, false, false, false, false);

			mContinue = "SelectCar";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.AcceptStart:
			// Only OK is usable here; ServiceDescription makes Cancel interactable again.
			Interface.mPanelQuestion.transform.Find ("ButtonCancel").GetComponent<Button> ().interactable = false;
			Interface.EnableArrow (Interface.mPanelQuestion.transform.Find ("ButtonOk"), new Vector2 (0f, 0f), 180f);
			DisableeArrow3D ();

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ServiceDescription:
			// Car input is switched off while a hint is read. It is switched back on in steps that
			// need the player to touch the car, such as OpenDoor and SelectDashboard.
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceDescription, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			Interface.mPanelQuestion.transform.Find ("ButtonCancel").GetComponent<Button> ().interactable = true;
			Interface.EnableArrow (Interface.mPanelQuestion.transform.Find ("ButtonOk"), new Vector2 (0f, 0f), 180f);

			PanelTopState (false, false, false, false, false, false, false, false, false);

			// Disables the right panel's back, detached and delete buttons until later steps
			// enable the ones they need.
			PanelRight (false, false, false);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.OpenDoorInfo:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialOpenDoor, TranslateState.Continue);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.OpenDoor:
			Player.mCar.mInputEnabled = true;

			Interface.mPanelTutorial.Hide ();
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (1.1f, -0.1f, -0.2f), new Vector3 (0f, 0f, 270f), new Vector3 (0.3f, 0.3f, 0.3f));

			mContinue = "OpenDoor";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectDashboardInfo:
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialSelectDashboard, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			DisableeArrow3D ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectDashboard:
			// Group the player is expected to pick next; BackDashboard clears it.
			mGroup = "W";

			Player.mCar.mInputEnabled = true;

			Interface.mPanelTutorial.Hide ();
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (0.35f, 0.25f, -0.1f), new Vector3 (0f, 270f, 290f), new Vector3 (0.3f, 0.3f, 0.3f));

			mContinue = "SelectGroup";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.BackDashboard:
			mGroup = string.Empty;

			Interface.EnableArrow (Interface.mPanelRight.transform.Find ("ButtonBack"), new Vector2 (50f, 35f), 90f);
			// The door that is the parent of the unit named C1_O_Szyba1 is closed in this step.
			mDoorEnabled = false;

			foreach (Unit item in Player.mCar.mUnits) {
				if (item.name == "C1_O_Szyba1") {
					item.transform.parent.GetComponent<Door> ().CloseTutorial ();
				}
			}

			DisableeArrow3D ();

			mContinue = "Button";

			// Colliders of every unit under group W are turned off so that group cannot be picked
			// again. WheelProblem turns them back on together with those of S and P.
			foreach (Unit item in Player.mCar.mUnits) {
				if (item.transform.parent.name == "W") {
					item.SetCollider (false);
				}
			}

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectMaskInfo:
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialSelectMask, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.DisableArrow ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectMask:
			mGroup = "S";

			Player.mCar.mInputEnabled = true;

			Interface.mPanelTutorial.Hide ();
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (0f, 0.4f, -1.5f), new Vector3 (0f, 0f, 0f), new Vector3 (0.3f, 0.3f, 0.3f));

			mContinue = "SelectGroup";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.BackMask:
			mGroup = string.Empty;

			Interface.EnableArrow (Interface.mPanelRight.transform.Find ("ButtonBack"), new Vector2 (50f, 35f), 90f);
			DisableeArrow3D ();

			mContinue = "Button";

			// Same lock as in BackDashboard, applied to group S.
			foreach (Unit item in Player.mCar.mUnits) {
				if (item.transform.parent.name == "S") {
					item.SetCollider (false);
				}
			}
			break;
		case TutorialState.SelectChassisInfo:
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialSelectChassis, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.DisableArrow ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectChassis:
			mGroup = "P";

			Player.mCar.mInputEnabled = true;

			Interface.mPanelTutorial.Hide ();
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (0f, -0.9f, 0f), new Vector3 (0f, 0f, 180f), new Vector3 (0.3f, 0.3f, 0.3f));

			mContinue = "SelectGroup";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.BackChassis:
			mGroup = string.Empty;

			Interface.EnableArrow (Interface.mPanelRight.transform.Find ("ButtonBack"), new Vector2 (50f, 35f), 90f);
			DisableeArrow3D ();

			mContinue = "Button";

			// Same lock as in BackDashboard, applied to group P.
			foreach (Unit item in Player.mCar.mUnits) {
				if (item.transform.parent.name == "P") {
					item.SetCollider (false);
				}
			}
			break;
		case TutorialState.WheelProblem:
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelProblem, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.DisableArrow ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");

			// Restores the colliders switched off by the three Back steps.
			foreach (Unit item in Player.mCar.mUnits) {
				string group = item.transform.parent.name;

				if (group == "W" || group == "P" || group == "S") {
					item.SetCollider (true);
				}
			}
			break;
		case TutorialState.OrderInfo:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialOrderInfo, TranslateState.TutorialContinueService);
			// Index 6 is the service button in PanelTopState's mapping, and it is the only top
			// button enabled here.
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (6), new Vector2 (-13f, 10f), 180f);
			PanelTopState (false, false, false, false, false, false, false, false, true);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.CloseServicePanel:
			Interface.mPanelTutorial.Hide ();

			// Only the bottom back button works and both service panel buttons are locked, so
			// leaving the panel is the only way forward.
			PanelBottomState (true, false);

			PanelService (false, false);

			Interface.EnableArrow (Interface.mPanelBottom.transform.Find ("ButtonBack"), new Vector2 (3f, 50f), 0f);

			mContinue = "Button";
			break;
		case TutorialState.ServiceWheel:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceWheel, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.DisableArrow ();
			PanelTopState (false, false, false, false, false, false, false, false, false);
			// The 3D arrow appears while the hint is still shown, placed at a local offset on the
			// car body.
			EnableArrow3D (GameObject.Find ("Car_1/Body").transform, new Vector3 (-0.903f, -0.421f, 1.121f), new Vector3 (90f, 270f, 0f), new Vector3 (0.2f, 0.2f, 0.2f));

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectWheel:
			mGroup = "K4";

			Interface.mPanelTutorial.Hide ();

			Player.mCar.mInputEnabled = true;

			mContinue = "SelectWheel";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.SelectCorrectWheel:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelSelect, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			// Remove and the right panel buttons are disabled while this hint is read; WheelDetach
			// then enables only the remove button.
			PanelLeft (false);
			PanelRight (false, false, false);
			DisableeArrow3D ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.WheelDetach:
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelDetach, TranslateState.TutorialContinueDetach);
			Interface.EnableArrow (Interface.mPanelLeft.transform.Find ("ButtonRemove"), new Vector2 (50f, 67f), 270f);

			PanelLeft (true);

			mContinue = "DetachWheel";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.WaitDetach:
			Interface.mPanelTutorial.Hide ();

			Interface.DisableArrow ();

			// Starts the one second pause. Update raises TimeOff when the pause runs out, and taps
			// are ignored because only TimeOff is expected.
			mTimer = true;
			mWaitTime = 1f;

			mContinue = "TimeOff";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.WheelDetached:
			// Stops the countdown so TimeOff is not raised again.
			mTimer = false;
			Player.mCar.mInputEnabled = false;

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelDetached, TranslateState.TutorialContinueDetached);
			Interface.mPanelTutorial.Show ();
			Interface.EnableArrow (Interface.mPanelRight.transform.Find ("ButtonDetached"), new Vector2 (44f, 67f), 90f);

			// Only the detached parts button on the right panel responds.
			PanelRight (false, true, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.WheelDetachedInfo:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelDetachedInfo, TranslateState.Continue);

			// Locks scrolling, the first item, Cancel and AttachAll of the detached parts panel
			// while the hint is read.
			PanelDetached (false, false, false, false);

			Interface.DisableArrow ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ReplaceInfo:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelReplace, TranslateState.Continue);

			mContinue = "InputDown";
			break;
		case TutorialState.SelectDestroyedWheel:
			// Only the first entry of the detached list is clickable, and the arrow points at that
			// entry.
			PanelDetached (false, true, false, false);

			Interface.mPanelTutorial.Hide ();

			Interface.EnableArrow (Interface.mPanelDetached.mRect.Find ("Items/Viewport/Content").GetChild (0).transform, Vector2.zero, 180f);
			// The arrow is then moved under the CanvasInterface object, out of the list content it
			// was placed in.
			Interface.mTutorialArrow.SetParent (GameObject.Find ("CanvasInterface").transform);

			mContinue = "Select";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ButtonReplace:
			PanelDetached (false, false, false, false);
			Interface.EnableArrow (Interface.mPanelDetached.mRect.Find ("Replace").transform, Vector2.zero, 180f);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ChooseWheelInfo:
			// Called for its side effect of making only the wheel items clickable; ChooseWheel
			// calls it again to get the arrow target.
			GetReplaceItem (); 
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialChooseWheel, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			// Cancel and horizontal scrolling stay locked until WheelRepaired restores them.
			Interface.mPanelReplace.transform.Find ("Cancel").GetComponent<Button> ().enabled = false;
			Interface.mPanelReplace.transform.Find ("Items").GetComponent<ScrollRect> ().horizontal = false;

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ChooseWheel:
			Interface.mPanelTutorial.Hide ();
			Interface.EnableArrow (GetReplaceItem (), new Vector2 (120f, 95f), 270f);

			mContinue = "Button";
			break;
		case TutorialState.WheelRepaired:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialWheelRepaired, TranslateState.TutorialContinueAttach);
			Interface.mPanelTutorial.Show ();

			Interface.mPanelReplace.transform.Find ("Cancel").GetComponent<Button> ().enabled = true;
			Interface.mPanelReplace.transform.Find ("Items").GetComponent<ScrollRect> ().horizontal = true;
			Interface.EnableArrow (Interface.mPanelDetached.mRect.Find ("Attach").transform, Vector2.zero, 180f);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ServiceComplete:
			Player.mCar.ShowBody ();

			Interface.mPanelTutorial.SetPosition (new Vector2 (0f, -50f));
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceComplete, TranslateState.Continue);
			// The end order OK button stays locked while this hint shows and is unlocked at
			// AcceptComplete.
			PanelEnd (false);
			PanelTopState (false, false, false, false, false, false, false, false, false);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.AcceptComplete:
			Interface.mPanelTutorial.Hide ();
			Interface.EnableArrow (Interface.mPanelEndOrder.transform.Find ("ButtonOk"), new Vector2 (75f, 30f), 270f);
			PanelEnd (true);

			mContinue = "Button";
			break;
		case TutorialState.ServiceNext:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceNext, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.ServiceImportant:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialServiceImportant, TranslateState.Continue);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Tasks:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialTasks, TranslateState.TutorialContinueTasks);
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (2), new Vector2 (0f, 10f), 180f);
			// Index 2 is the task button, the only top button left enabled.
			PanelTopState (false, false, false, false, true, false, false, false, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.TasksCoins:
			Interface.mPanelTutorial.SetPosition (new Vector2 (0f, -50f));
			// Windows Phone gets a separate text for this step.
			Interface.mPanelTutorial.SetInfo (Helper.IsWindowsPhone () ? TranslateState.TutorialTasksCoinsWP : TranslateState.TutorialTasksCoins, TranslateState.Continue);
			Interface.DisableArrow ();
			// Both bottom buttons are locked while reading; BackTask then unlocks only back.
			PanelBottomState (false, false);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.BackTask:
			Interface.mPanelTutorial.Hide ();
			Interface.EnableArrow (Interface.mPanelBottom.transform.Find ("ButtonBack"), new Vector2 (3f, 50f), 0f);
			PanelBottomState (true, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Statictics:
			Interface.mPanelTutorial.SetPosition (new Vector2 (0f, -50f));
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialStatistics, TranslateState.TutorialContinueStatistics);
			Interface.mPanelTutorial.Show ();

			Interface.EnableArrow (Interface.mPanelTop.transform, new Vector2 (-160f, 15f), 180f);
			// Only the statistics top button is enabled. The arrow uses the same top panel offset
			// as MainInfo.
			PanelTopState (true, false, false, false, false, false, false, false, false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.BackStatictics:
			Interface.mPanelTutorial.Hide ();
			Interface.EnableArrow (Interface.mPanelBottom.transform.Find ("ButtonBack"), new Vector2 (3f, 50f), 0f);
			// Statistics items are locked, so the back button is the only thing left to press.
			PanelStaticticsState (false);

			mContinue = "Button";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Auctions:
			// Auctions, Parking and Level point at top buttons 4, 5 and 1 and wait for a tap.
			// Auctions disables every top button, and the next steps leave them disabled, so none
			// of them opens.
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (4), new Vector2 (0f, 10f), 180f);

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialAuctions, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			PanelTopState (false, false, false, false, false, false, false, false, false);

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Parking:
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (5), new Vector2 (0f, 10f), 180f);

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialParking, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.Level:
			Interface.EnableArrow (Interface.mPanelTop.GetButtonPosition (1), new Vector2 (0f, 10f), 180f);

			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialLevel, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.CompleteTutorial:
			Interface.mPanelTutorial.SetInfo (TranslateState.TutorialComplete, TranslateState.Continue);
			Interface.mPanelTutorial.Show ();
			Interface.DisableArrow ();

			mContinue = "InputDown";

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Start");
			break;
		case TutorialState.TapToEnd:
			// Last step: mContinue stays empty, but CompleteTutorial destroys the tutorial object,
			// which ends its Update calls.
			CompleteTutorial ();

			FlurryLogic.Instance.LogTutorial (mNextState.ToString (), "Completed All");
			break;
		}
	}

	/// <summary>
	/// Sets every top panel button at once. statistics goes to the top button, coins to the coin
	/// button, and the other seven map to indices 0 to 6 in parameter order. Steps pass a single
	/// true to leave one button usable, matching the index their arrow points at.
	/// </summary>
	public static void PanelTopState (bool statistics, bool coins, bool options, bool workshop, bool task, bool order, bool auction, bool parking, bool service) {
		Interface.mPanelTop.SetTopButton (statistics);
		Interface.mPanelTop.SetCoinButton (coins);
		Interface.mPanelTop.SetButton (0, options);
		Interface.mPanelTop.SetButton (1, workshop);
		Interface.mPanelTop.SetButton (2, task);
		Interface.mPanelTop.SetButton (3, order);
		Interface.mPanelTop.SetButton (4, auction);
		Interface.mPanelTop.SetButton (5, parking);
		Interface.mPanelTop.SetButton (6, service);
	}

	/// <summary>
	/// Uses interactable, while PanelRight, PanelLeft and the Cancel and AttachAll buttons in
	/// PanelDetached toggle the Button component's enabled flag instead.
	/// </summary>
	public static void PanelBottomState (bool back, bool home) {
		Interface.mPanelBottom.transform.Find ("ButtonBack").GetComponent<Button> ().interactable = back;
		Interface.mPanelBottom.transform.Find ("ButtonHome").GetComponent<Button> ().interactable = home;
	}

	/// <summary>
	/// Children are found by name, so renaming ButtonBack, ButtonDetached or ButtonDelete breaks
	/// these lookups.
	/// </summary>
	public static void PanelRight (bool back, bool detached, bool delete) {
		Interface.mPanelRight.transform.Find ("ButtonBack").GetComponent<Button> ().enabled = back;
		Interface.mPanelRight.transform.Find ("ButtonDetached").GetComponent<Button> ().enabled = detached;
		Interface.mPanelRight.transform.Find ("ButtonDelete").GetComponent<Button> ().enabled = delete;
	}

	public static void PanelLeft (bool detach) {
		Interface.mPanelLeft.transform.Find ("ButtonRemove").GetComponent<Button> ().enabled = detach;
	}

	/// <summary>
	/// scroll drives the list's ScrollRect, cancel the Cancel button and coins the AttachAll
	/// button. itemActive applies only to the first child of the list content and is skipped when
	/// the panel has no items.
	/// </summary>
	public static void PanelDetached (bool scroll, bool itemActive, bool cancel, bool coins) {
		Interface.mPanelDetached.transform.Find ("Items").GetComponent<ScrollRect> ().enabled = scroll;

		if (Interface.mPanelDetached.mItems.Count > 0) {
			Interface.mPanelDetached.transform.Find ("Items/Viewport/Content").GetChild (0).GetComponent<Button> ().interactable = itemActive;
		}

		Interface.mPanelDetached.transform.Find ("Cancel").GetComponent<Button> ().enabled = cancel;
		Interface.mPanelDetached.transform.Find ("AttachAll").GetComponent<Button> ().enabled = coins;
	}

	/// <summary>
	/// Makes each replace item whose part group contains Kolo clickable and every other item not
	/// clickable. Returns the transform of the last matching item in list order, or null when none
	/// match or the list is empty.
	/// </summary>
	public static Transform GetReplaceItem () {
		Transform result = null;

		foreach (UnitItem item in Interface.mPanelReplace.mItems) {
			if (item.mUnitData.mPartGroup.Contains ("Kolo")) {
				item.GetComponent<Button> ().interactable = true;
				result = item.transform;
			} else {
				item.GetComponent<Button> ().interactable = false;
			}
		}

		return result;
	}

	public static void PanelService (bool btnCoins, bool wheel) {
		Interface.mPanelService.transform.Find ("Coins").GetComponent<Button> ().interactable = btnCoins;
		Interface.mPanelService.transform.Find ("Services/Wheel").GetComponent<Button> ().interactable = wheel;
	}

	public static void PanelEnd (bool buttonOk) {
		Interface.mPanelEndOrder.transform.Find ("ButtonOk").GetComponent<Button> ().interactable = buttonOk;
	}

	/// <summary>
	/// Applies the same interactable value to every statistics item.
	/// </summary>
	public static void PanelStaticticsState (bool buttons) {
		foreach (StatisticsItem item in Interface.mPanelStatistics.mItems) {
			item.GetComponent<Button> ().interactable = buttons;
		}
	}

	/// <summary>
	/// Reparents the shared 3D arrow first so the position, the rotation in Euler degrees and the
	/// scale are all local to the new parent. Activating it last shows it already in place.
	/// </summary>
	public static void EnableArrow3D (Transform parent, Vector3 localPos, Vector3 localRot, Vector3 scale) {
		mTutorialArrow3D.transform.SetParent (parent);
		mTutorialArrow3D.transform.localPosition = localPos;
		mTutorialArrow3D.transform.localRotation = Quaternion.Euler (localRot);
		mTutorialArrow3D.transform.localScale = scale;

		mTutorialArrow3D.SetActive (true);
	}

	/// <summary>
	/// Hides the arrow and leaves it at the scene root until the next EnableArrow3D.
	/// </summary>
	public static void DisableeArrow3D () {
		mTutorialArrow3D.SetActive (false);
		mTutorialArrow3D.transform.parent = null;
	}

	/// <summary>
	/// Ends the tutorial. Setting Player.mTutorial to true stops Init from building it again, and
	/// every control the steps locked is unlocked.
	/// </summary>
	public static void CompleteTutorial () {
		Interface.mPanelTutorial.Hide ();

		Player.mTutorial = true;

		PanelTopState (true, true, true, true, true, true, true, true, true);
		PanelBottomState (true, true);
		PanelRight (true, true, true);
		PanelLeft (true);
		PanelDetached (true, true, true, true);
		PanelEnd (true);
		PanelStaticticsState (true);
		PanelService (true, true);

		Interface.DisableArrow ();

		// Removes the first entry of Order.mList from the orders panel, so at least one order has
		// to be in that list.
		Interface.mPanelOrders.Remove (Order.mList [0]);

		mDoorEnabled = true;

		mActive = false;
		// Destroys the object Init created, found by its name, and then the 3D arrow, which was
		// instantiated separately.
		Destroy (GameObject.Find ("Tutorial"));

		Destroy (mTutorialArrow3D.gameObject);
	}
}
