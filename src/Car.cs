using System;
using System.Collections.Generic;
using UnityEngine;

public class Car : MonoBehaviour {
	[HideInInspector] public List<Unit> mUnits = new List<Unit>();
	[HideInInspector] public List<GameObject> mConstructions	= new List<GameObject>();
	[HideInInspector] public List<GameObject> mNeutrals		= new List<GameObject>();

	[HideInInspector] public List<GameObject> mMaterialsNeutral = new List<GameObject>();

	private GameObject	mBody;
	private GameObject	mEngine;
	private GameObject	mChassis;
	private GameObject	mDashboard;
	private GameObject	mDoors;

	private bool		mTouch;
	private float		mRotating		= 0f;					// Intensity of rotating
	private float		mRotatingSelect	= 10f;					// Rotating sensitivity

	private Vector3		mPosition		= Vector3.zero;			// Touch position
	private RaycastHit	mHit			= new RaycastHit();		// Collider raycast

	public	Transform	mSelectedGroup;
	private Vector3		mSelectedGroupPosition = Vector3.zero;
	private GameObject	mCollisionBody;
	[NonSerialized] public Unit mSelectedUnit;

	private float mRotationSpeed	= 180.0f;
	private float mMaxAngleVert		= 85.0f;
	private float mMinAngleVert		= 275.0f;
	private float mPivotLerpSpeed	= 8.0f;
	private Vector3 mBodyPivotPos	= new Vector3(0.0f, 0.8f, 0.0f);

	private Transform	mPivot;
	private Transform	mCamera;
	private Vector3		mPivotTargetPos;						// Pivot target position
	[NonSerialized] public bool		mCameraDistanceAuto = false;
	private Vector3		mCameraTargetPos;						// Camera target position
	private Vector3 	mCameraPosition;						// Camera last position
	private Quaternion	mCameraRotation;						// Camera last rotation
	private float 		mCameraZoom		= 1.0f;					// Camera last Zoom

	private bool		mZoomingToGroup = false;				// Group camera zoom enabled
	private float 		mZoom			= 1.0f;					// Current camera zoom
	private float 		mMaxZoom		= 0.5f;					// Max zoom parameters
	private float 		mMinZoom		= 2.0f;					// Min zoom parameters
	private float		mTargetZoom		= 1.0f;					// Zoom parameters in selected group
	private float		mZoomSpeed		= 110.0f;				// Zoom speed mobile [dp/s]

	public bool mInputEnabled	= true;							// Car input enabled
	[NonSerialized] public Order mOrder;

    // Awake
    public void Awake() {
		mBody 		= transform.Find("Body").gameObject;
		mEngine		= mBody.transform.Find("S").gameObject;
		mChassis	= mBody.transform.Find("P").gameObject;
		mDashboard	= mBody.transform.Find("W").gameObject;
		mDoors		= mBody.transform.Find("D").gameObject;

		// The car stays disabled until StartOrder, so Update and the drag handler are not active
		// before an order is running.
		enabled		= false;

		mPivot			= GameObject.Find("/CarPivot").transform;
		mPivot.position	= mBodyPivotPos;
		mPivotTargetPos	= mBodyPivotPos;
		mCamera			= Camera.main.transform;
	}

	private void OnEnable() {
		// The drag handler is attached only while the component is enabled.
		GameInput.PointerDrag += OnPointerDrag;
	}

	private void OnDisable() {
		GameInput.PointerDrag -= OnPointerDrag;
	}

	// Check mouse input
	private void Update() {
		UpdateCamera();

		// Automatic camera zoom to selected group
		if(mZoomingToGroup) {
			// Any touch cancels the automatic zoom to a group so the player's input takes over.
			if(mTouch)
				mZoomingToGroup = false;

			// The automatic zoom eases toward the group's target zoom at a rate of 5 per second.
			mZoom = Mathf.Lerp(mZoom, mTargetZoom, Time.deltaTime * 5.0f);
		}

		// NGUI interface is not pressed
		bool lOverUI = GameInput.GetOverUI() || !mInputEnabled;

		// Check mouse pressed
		if(!mTouch && GameInput.GetDown() && !lOverUI) {
			OnTouchDown();
		} else if(mTouch && GameInput.GetUp()) {
			OnTouchUp();
		}

		if(mTouch)
			UpdateTouching();

		// Mouse zoom desktop
		if(Application.isEditor || !Application.isMobilePlatform) {
			// Scrolling cancels the automatic group zoom before the manual change is applied.
			if(Input.mouseScrollDelta.y != 0.0f)
				mZoomingToGroup = false;

			mZoom -= Input.mouseScrollDelta.y * Time.deltaTime * 5.0f;
			// mMaxZoom is the lower bound and mMinZoom the upper one, because a smaller value
			// places the camera closer.
			mZoom = Mathf.Clamp(mZoom, mMaxZoom, mMinZoom);
		}

		if(Input.GetKeyDown(KeyCode.F8))
			Camera.main.ResetProjectionMatrix ();
	}

	// Update camera position
	private void LateUpdate() {
		UpdateCamera();
	}

	// Mouse button down
	private void OnTouchDown() {
		mTouch		= true;
		mRotating	= 0.0f;
		mPosition	= GameInput.GetPosition();
	}

	// Mouse button up
	private void OnTouchUp() {
		mTouch = false;

		// Rotate check
		if(mRotating < mRotatingSelect &&						// Not rotating
			Physics.Raycast(Camera.main.ScreenPointToRay(mPosition), out mHit)) {

			// Touching on part
			if(mHit.collider != null) {
				switch(mHit.collider.name) {
					// Handlers are chosen by collider name; a renamed collider falls to the
					// default case and is treated as a unit.
					case "Drzwi"       : mHit.collider.transform.parent.parent.gameObject.GetComponent<Door>().Selected(); break;
					case "Silnik"      : SelectGroup(mEngine.transform); break;
					case "Podwozie"    : SelectGroup(mChassis.transform); break;
					// The first wheel tap selects its group and snaps the pivot to it; once a
					// group is open, taps on a wheel select the wheel unit instead.
					case "Kolo"        : if(mSelectedGroup == null) { SelectGroup(mHit.collider); SetPivotPos(mHit.transform, true); } else { SelectUnit(mHit.collider); }; break;
					case "Wnetrze"     : SelectGroup(mDashboard.transform); break;
					default            : SelectUnit(mHit.collider); break;
				}
			} // Clicked on null
			else if(mSelectedUnit != null) {
				DeselectUnit();
			}
		}
	}

	// Mouse pressed
	private void UpdateTouching() {
		// Mouse position
		Vector3 lMousePosition = GameInput.GetPosition();

		// 2-finger touch - pinch
		if(Application.isMobilePlatform && Input.touchCount == 2) {
			Touch lTouchZero = Input.GetTouch(0);
			Touch lTouchOne	 = Input.GetTouch(1);

			Vector2 lTouchZeroPrevPos = lTouchZero.position - GameInput.FixedTouchDelta(lTouchZero);
			Vector2 lTouchOnePrevPos  = lTouchOne.position  - GameInput.FixedTouchDelta(lTouchOne);

			float lPrevTouchDelta = ( lTouchZeroPrevPos - lTouchOnePrevPos ).magnitude;
			float lTouchDelta	  = ( lTouchZero.position - lTouchOne.position ).magnitude;
			// Dividing by screen height makes pinch zoom independent of screen resolution.
			float lDeltaMagnitudeDiff = ( lPrevTouchDelta - lTouchDelta ) / Screen.height; // Record the difference in distance in a variable

			// Spreading the fingers gives a negative difference and reduces the zoom, which brings
			// the camera closer.
			mZoom += lDeltaMagnitudeDiff * Time.deltaTime * mZoomSpeed;
			mZoom = Mathf.Clamp(mZoom, mMaxZoom, mMinZoom);

			// Pinching is not a selection
			mRotating = mRotatingSelect;
		}

		// Save mouse position
		mPosition = lMousePosition;

		// Update target camera position
		mCameraTargetPos = mCamera.position;
	}

	// Mouse is down and moving - camera rotate
	private void OnPointerDrag(Vector2 previousPosition, Vector2 currentPosition, int pointerID) {
		// One-finger moving
		if(Application.isMobilePlatform && Input.touchCount != 1)
			return;

		// Only drag while NGUI camera interface is not shown
		if(mInputEnabled == false)
			return;

		// Calculate rotating
		mRotating += Mathf.Abs(currentPosition.x - previousPosition.x) + Mathf.Abs(currentPosition.y - previousPosition.y);

		// Screen percent move
		float lMovePercentageX = (currentPosition.x - previousPosition.x) / Screen.width;
		float lMovePercentageY = (currentPosition.y - previousPosition.y) / Screen.height;

        // Horizontal
        // z moving - True rotation on place
        // Get current angle and check if it is inside bounds
        Vector3 lNewPivotPos = new Vector3(mPivot.position.x, mCamera.position.y, mPivot.position.z); // Projected down current point on plane
        float lRadius		 = Vector3.Distance(mPivot.position, mCamera.position); 	// Projected radius
        float lRadiusNew	 = Vector3.Distance(lNewPivotPos, mCamera.position);		// Height radius
        // The camera-to-pivot distance is rescaled by its horizontal component, so the higher the
        // camera sits above the pivot, the slower it sweeps horizontally for the same drag.
        float lRatio		 = lRadiusNew / lRadius; 									// The ratio at which the rotation speed should be adjusted

        // Horizontal rotation
        // Calculate speed of mCamera with axis rotation ratio
        mCamera.RotateAround(mPivot.position, mPivot.up, lMovePercentageX * mRotationSpeed * lRatio);

        // Move pivot in direction to look on camera to enable detect angles
        float lCameraAngle	= mCamera.localEulerAngles.x - lMovePercentageY * mRotationSpeed;
        // The pivot must face the camera before its right axis is used as the vertical rotation
        // axis.
        mPivot.LookAt(mCamera);
        mCamera.LookAt(mPivot);

		// Vertical rotation - check angle
		if (mCamera.eulerAngles.x < 180f && lCameraAngle < mMaxAngleVert) {
			// Exceeded Angle up
			mCamera.RotateAround(mPivot.position, mPivot.right, lMovePercentageY * mRotationSpeed);
		} else if(mCamera.eulerAngles.x > 180f && lCameraAngle > mMinAngleVert) {
			// Exceeded Angle down
			mCamera.RotateAround(mPivot.position, mPivot.right, lMovePercentageY * mRotationSpeed);
		}
    }

	// Camera repositioning
	public void UpdateCamera() {
		// Camera position interpolation
		float lDeltaTime = Time.deltaTime;
		// Clamping the frame time to 0.016..0.04 keeps the lerp factor between 0.128 and 0.32 at a
		// speed of 8, so a long frame cannot overshoot the target and a very short one still moves
		// the camera.
		lDeltaTime = Mathf.Clamp(lDeltaTime, 0.016f, 0.04f);

		mPivot.position	 = Vector3.Lerp(mPivot.position,  mPivotTargetPos,  lDeltaTime * mPivotLerpSpeed);
		mCamera.position = Vector3.Lerp(mCamera.position, mCameraTargetPos, lDeltaTime * mPivotLerpSpeed);

		// Zoom
		Ray lCameraRay = new Ray(mPivot.position, mCamera.position - mPivot.position);
		// Zoom is the camera's distance from the pivot along the pivot-to-camera ray, so a zoom of
		// 1.2 places the camera 1.2 units from the pivot whatever the interpolation produced.
		mCamera.position = lCameraRay.GetPoint(mZoom);

		// Both LookAt calls follow the move so the pivot's up and right axes used by the drag
		// rotation always point relative to the camera.
		mCamera.LookAt(mPivot);
		mPivot.LookAt(mCamera);
	}

	// Change pivot position
	private void SetPivotPos(Transform selection, bool hard) {
		// The pivot moves only while a group is selected; the camera target shifts by the same
		// offset so the view keeps its angle.
		if(mSelectedGroup == null || selection == null)
			return;

		// Both targets are moved by the same offset, which keeps the camera-to-pivot vector
		// unchanged during the lerp.
		mCameraTargetPos = mCamera.position + (selection.position - mPivot.position);
		mPivotTargetPos  = selection.position;

		// A hard move also places the pivot at once, skipping interpolation.
		if(hard)
			mPivot.position = selection.position;
	}

	// Group zoom radius
	private void SetGroupCameraZoom(string groupName) {
		// Defaults for groups; names containing K or W overwrite them with closer ranges.
		mMaxZoom	= 0.7f;
		mMinZoom	= 2.5f;
		mTargetZoom	= 1.2f;

		if (groupName.Contains("K")) {
			mMaxZoom	= 0.4f;
			mMinZoom	= 1.5f;
			mTargetZoom	= 0.8f;
		}  else if (groupName.Contains("W")) {
			mMaxZoom	= 0.2f;
			mMinZoom	= 1.2f;
			mTargetZoom	= 0.4f;
		}

		// Starting from the far limit lets the automatic zoom ease inward to the group's target.
		mZoom		= mMinZoom;
		mZoomingToGroup	= true;
	}

	// Body camera zoom
	public void SetBodyCameraZoom() {
		mMaxZoom	= 3f;
		mMinZoom	= 5f;
		// A saved zoom outside the body range of 3..5 is replaced by 5, so returning from a group
		// zoom such as 1.2 still starts far out.
		mZoom 		= mCameraZoom < mMaxZoom || mCameraZoom > mMinZoom ? mMinZoom : mCameraZoom;
		mCameraTargetPos = mCamera.position;
		mZoomingToGroup	= false;
	}

	// Set order to car
	public void SetOrder(Order order) {
		// Order operations
		mOrder = order;
		mOrder.mStatus = OrderStatusState.Workshop;

		// Deselect
		mSelectedUnit  = null;
		mSelectedGroup = null;

		CarData lData = CarData.Get(name);

		// Set units
		foreach(Unit lUnit in mUnits) {
			// Set pattern values
			UnitData lUnitData = lData.GetUnit(lUnit.name);

			// Premium parts are replaced by their base unit, and the base data is then used for
			// the unit.
			if(lUnitData.mPremium == PremiumState.Part) {
				lUnit.ChangeTo(lUnitData.mPremiumBase);
				lUnitData = lUnitData.mPremiumBase;
			}

			lUnit.Set(lUnitData);
		}

		// This second pass runs only after every unit has its data, so each unit can reset from a
		// complete set.
		foreach(Unit lUnit in mUnits) {
			lUnit.Set();
			if (lUnit.mData.mName.Contains ("KlocekA") || lUnit.mData.mName.Contains ("Drazek") || lUnit.mData.mName.Contains ("Wahacz"))
				lUnit.gameObject.SetActive (false);
		}

		// Hide empty model group
		foreach(GameObject lObject in mConstructions) {
			if(lObject.name.Contains("Piasta") || lObject.name.Contains("Zwrotnica"))
				lObject.SetActive(false);
		}

		// A premium order part first swaps the model of its premium group, then the order data is
		// applied by name.
		foreach(OrderUnit lOrderUnit in mOrder.mUnits) {
			// Special things for parts
			if(lOrderUnit.mData.mPremium == PremiumState.Part)
				GetUnitByName(lOrderUnit.mData.mPremiumGroup).ChangeTo(lOrderUnit.mData);

			// Set data by name
			GetUnitByName(lOrderUnit.mData.mName).Set(lOrderUnit);
		}

		// Set detached units
		foreach(string lUnitCode in mOrder.mUnitsDetachedCode) {
			Unit lUnit = GetUnitByCode(lUnitCode);

			// IndexOf keeps each detached unit in the list once even if its code repeats.
			if(mOrder.mUnitsDetached.IndexOf(lUnit) == -1)
				mOrder.mUnitsDetached.Add(lUnit);
		}

		// Codes are cleared once resolved so a later call does not add them again.
		mOrder.mUnitsDetachedCode.Clear();

		// Set detached visibility and info
		foreach(Unit lUnit in mOrder.mUnitsDetached) {
			Interface.mPanelDetached.Add(lUnit);
			lUnit.SetDetachedInfo();

			// Check correct unit to show
			if(lUnit.mData.mName.Contains("Kolo") || lUnit.mData.mName.Contains("Tarcza")) {
				// Reset wheel
				lUnit.SetVisibility(true);
				lUnit.SetCollider(true);

				lUnit.SetObjectDetached();
				lUnit.transform.localPosition = lUnit.mBasePosition;
			} else {
				lUnit.SetVisibility(false);
			}
		}

		// Hide empty things
		mEngine.SetActive(false);
		mChassis.SetActive(false);
		mDashboard.SetActive(false);

		// Change interface action onDeselect
		Interface.mPanelRightSingle.onClick(BackToParking);
		Interface.mPanelRightSingle.Show();

		// Material
		SetCarMaterial(Player.mQuality == 0 ? false : true);
	}

	// Button event to order
	private void BackToParking() {
		Audio.PlayOneTime(SoundType.Tap);
		Interface.mPanelRightSingle.ToParking();
	}

	// Activate car detecting and starting interface
	public void StartOrder() {
		Player.mCar = this;
		enabled		= true;
		Order.mService = true;
		mInputEnabled = true;

		// Save current camera position
		mCameraPosition = mCamera.position;
		mCameraRotation = mCamera.rotation;
		// The saved zoom is the real camera distance, which SetBodyCameraZoom later checks against
		// the body range.
		mCameraZoom		= Vector3.Distance(mPivot.position, mCamera.position);

		mCollisionBody	= GameObject.FindGameObjectWithTag("CollisionBody");

		// Initial body
		Interface.mPanelService.Set(mOrder);
		Interface.mPanelRight.onBack(BackEndOrder);
		Interface.mPanelRight.Show();
		Interface.mPanelRightSingle.Hide();
		Interface.mPanelTop.ShowBonusTimer ();
		ShowBody();
		CheckFinished();
	}

	// Back click event
	private void BackEndOrder() {
		EndOrder();
		Audio.PlayOneTime(SoundType.Tap);
	}

	// On finish order button
	public void EndOrder() {
		Interface.mPanelQuestion.Set(TranslateState.CarToParking, onYes, onNo);
		Interface.mPanelQuestion.Show();
	}

	// Yes to end question
	private void onYes() {
		Interface.mPanelParking.Add(Player.mCar.mOrder);
		Player.mWorkshop.RemoveCar();
		Player.mWorkshop.Show();
	}

	// No to end question
	private void onNo() {
		// No nothing
	}

	// Select group by collider
	public bool SelectGroup(Collider collider) {
		return SelectGroup(collider.transform.parent.parent);
	}

	// Select transform group
	private bool SelectGroup(Transform group) {
		// Tutorial
		if(Tutorial.mActive) {
			// During the tutorial only the group named by the tutorial can be opened.
			if(group.name != Tutorial.mGroup) {
				return false;
			} else {
				Tutorial.PanelRight(true, false, false);
				Tutorial.SetNext("SelectGroup");
			}
		}

		// Prevents spamming the same group
		if(mSelectedGroup == group)
			return false;

		// The previous group is restored before the new group is saved, so its original local
		// position is kept.
		DeselectUnit();				// Unit deselect
		DeselectGroup();			// Deselect group

		// Save group
		mSelectedGroup			= group;
		// The group's local position is stored and zeroed while selected; DeselectGroup puts it
		// back.
		mSelectedGroupPosition	= group.transform.localPosition;
		mSelectedGroup.transform.localPosition = Vector3.zero;
		SetPivotPos(mSelectedGroup, true);

		// Disable all others
		foreach(Transform lTransform in mBody.transform) {
			lTransform.gameObject.SetActive(false);
		}

		// Enable selected group
		mSelectedGroup.gameObject.SetActive(true);

		// Show units in this group
		foreach(Transform lTransform in group.transform) {
			Unit lUnit = lTransform.GetComponent<Unit>();
			lTransform.gameObject.SetActive(true);

			// Set visibility
			if(lUnit) {
				// Missing units show their missing look and cannot be picked; a missing wheel is
				// also hidden.
				if((lUnit.mOrderUnit != null && lUnit.mOrderUnit.mStatusType == UnitStatus.Miss)) {
					lUnit.SetObjectMissing();
					lUnit.SetCollider(false);

					// Hide missing wheel
					if(lTransform.name.Contains("Kolo")) {
						lUnit.SetVisibility(false);
						continue;
					}
				} else if((lUnit.mOrderUnit != null && lUnit.mOrderUnit.mStatusBaseType == UnitStatus.Miss)) {	// Hide missing neighbour
					if (!lUnit.mAttached)
						lUnit.SetVisibility(false);
				}

				// Select when wheel
				if(lTransform.name.Contains("Kolo") && mOrder.mUnitsDetached.IndexOf(lUnit) < 0) {
					SelectUnit(lUnit);
				}
			}
		}

		// Hide detached
		foreach(Unit lUnit in mOrder.mUnitsDetached) {
			lUnit.SetVisibility(false);
		}

		// Save last camera position & update zoom
		mCameraPosition	 = mCamera.position;
		mCameraRotation  = mCamera.rotation;
		mCameraZoom		 = mZoom;
		SetGroupCameraZoom(group.name);

		// Change interface action onDeselect
		Interface.mPanelRight.onBack(BackShowBody);
		return true;
	}

	// Deselect group
	private void DeselectGroup() {
		if(mSelectedGroup != null) {
			// Restoring the stored local position undoes the zeroing done on selection.
			mSelectedGroup.transform.localPosition = mSelectedGroupPosition;
			mSelectedGroup = null;
		}

		// Change interface action onDeselect
		Interface.mPanelRight.onBack(BackEndOrder);
	}

	// Select unit
	public void SelectUnit(Collider collider) {
		// Get unit
		Unit lUnit = collider.transform.parent.gameObject.GetComponent<Unit>();

		// Safe check
		if(lUnit == null)
			return;

		SetPivotPos(collider.transform, false);
		SelectUnit(lUnit);
	}

	// Select unit
	public void SelectUnit(Unit unit) {
		// Tutorial
		if(Tutorial.mActive && !unit.mData.mName.Contains("Kolo"))
			return;

		// Deselect current unit
		if(mSelectedUnit != null)
			DeselectUnit();
	
		// Save selected unit
        mSelectedUnit = unit;
	
		// Change selection
		mSelectedUnit.Select();

		// Change interface action onDeselect
		Interface.mPanelRight.onBack(BackShowBody);

		// Set name down
		Interface.SetTextDown(unit.mData.mUnitName, false);
		Interface.ShowTextDown();

		// Enable interface left or show detach
		if(!Tutorial.mActive)
			Interface.mPanelLeft.Show();
		else if(mSelectedUnit.mOrderUnit != null && mSelectedUnit.mOrderUnit.mStatusType == UnitStatus.Red)
			Interface.mPanelLeft.Show();

		// Tutorial
		if(Tutorial.mActive)
			Tutorial.SetNext("SelectWheel");
	}

	// Deselect unit
	public void DeselectUnit() {
		if(mSelectedUnit == null)
			return;

		// Hide text
		Interface.SetTextDown(mSelectedUnit.mData.mUnitName, true);
		Interface.HideTextDown();

		// Hide interface to upgrade
		Interface.mPanelLeft.Hide();

		// Change selection
		mSelectedUnit.Deselect();
		mSelectedUnit = null;
	}

	// Detach unit
	public void Detach() {
		if(mSelectedUnit == null)
			return;

		mSelectedUnit.SetDetachedByWrench();

		// If window change interface OnBack stop wrench detaching
		if(mSelectedUnit.mData.mType == UnitState.Light || mSelectedUnit.mData.mType == UnitState.Window)
			Interface.mPanelRight.onBack(EndOrder);

		// Units detached by wrench wait for the screw tool; the others are detached at once.
		if(mSelectedUnit.mDetachByWrench)
			Player.mToolScrew.Show(mSelectedUnit);
		else
			mSelectedUnit.Detach();

		// Hide text
		Interface.HideTextDown();

		// Tutorial
		if(Tutorial.mActive)
			Tutorial.SetNext("DetachWheel");
	}

	// Back to body event
    private void BackShowBody() {
		Audio.PlayOneTime(SoundType.Tap);
        ShowBody();
    }

	// Deselect body
	public void ShowBody() {
		// Hide tutorial
		if(Tutorial.mActive)
			Tutorial.PanelRight(false, false, false);

		mTouch = false;			// Reset touch

		DeselectUnit();			// Unit deselect
		DeselectGroup();		// Deselect group

		// Show all
		foreach(Transform lTransform in mBody.transform) {
			lTransform.gameObject.SetActive(true);
		}
		foreach(GameObject lObject in mNeutrals) {
			lObject.SetActive(true);
		}
		foreach(GameObject lObject in mConstructions) {
			lObject.SetActive(false);
		}

		// Unit attachments
		foreach(Unit lUnit in mUnits) {
			// Refresh attachment
			if(lUnit.mAttached) {
				lUnit.SetAttached();
			} else {
				lUnit.SetDetached();
			}

			// Enable or disable collider
			if(lUnit.mCollision.tag == "Collision" && !lUnit.mData.mName.Contains("Tarcza") &&
				!lUnit.mData.mName.Contains("Szczeki") && !lUnit.mData.mName.Contains("KlocekA") && !lUnit.mData.mName.Contains("Kolo"))
				lUnit.gameObject.SetActive(false);
			else
				lUnit.gameObject.SetActive(true);

			// Enable wheel collider on base body
			if(lUnit.mData.mName.Contains("Kolo"))
				lUnit.mCollision.GetComponent<Collider>().enabled = true;

			// Show missing parts
			if(lUnit.mOrderUnit != null && lUnit.mOrderUnit.mStatusType == UnitStatus.Miss) {
				lUnit.SetObjectMissing();
				// Seeing a missing part on the body view marks it detected.
				lUnit.mOrderUnit.mDetected = true;
			} else
				lUnit.SetObjectsBase();
		}

		// Show detached units
		foreach(Unit lUnit in mOrder.mUnitsDetached) {
			if(lUnit.mData.mName.Contains("Kolo") || lUnit.mData.mName.Contains("Tarcza")) {
				// Reset wheel
				lUnit.SetVisibility(true);

				lUnit.SetObjectDetached();
				lUnit.transform.localPosition = lUnit.mBasePosition;
			} else {
				lUnit.SetVisibility(false);
			}
		}

		// Camera last position
		mCamera.position 	= mCameraPosition;
		mCamera.rotation 	= mCameraRotation;
		SetBodyCameraZoom();

		// Hide empty things
		mEngine.SetActive(false);
		mChassis.SetActive(false);
		mDashboard.SetActive(false);

		// Hide unit upgrade interface
		Interface.mPanelLeft.Hide();

		// Set new automatic camera rotating point
		mPivotTargetPos	  = mBodyPivotPos;
		// The pivot is snapped to the body point as well as targeted, so no lerp runs from the
		// group position.
		mPivot.position   = mBodyPivotPos;
	}

	// Check for order completed
	public void CheckFinished() {
		// When the order is finished the end panel opens and the view returns to the whole body.
		if(mOrder.CheckFinished()) {
			Interface.mPanelEndOrder.Set();
			Interface.mPanelEndOrder.Show();
			ShowBody();
			UpdateCamera();
		}
	}

	// Car change reset
	public void SetBaseValues() {
		mTouch					= false;
		mRotating				= 0.0f;
		mRotatingSelect			= 10.0f;
		mPosition				= Vector3.zero;
		mSelectedGroup			= null;
		mSelectedGroupPosition	= Vector3.zero;
		mSelectedUnit			= null;

		if(mCollisionBody)
			mCollisionBody.SetActive(true);

		// All doors base
		foreach(Transform lDoor in mDoors.transform) {
			lDoor.GetComponent<Door>().SetBaseValues();
		}

		// All units base
		foreach(Unit lUnit in mUnits) {
			lUnit.SetBaseValues();
		}
	}

	// Change car materials to reflection or diffuse
	public void SetCarMaterial(bool reflection) {
		// Units
		foreach(Unit lUnit in mUnits) {
			foreach(UnitObject lUnitObject in lUnit.mObjects) {
				lUnitObject.SetReflection(reflection, lUnit);
			}
		}

		// Neutral materials
		foreach(GameObject lNeutral in mMaterialsNeutral) {
			Renderer 	lRenderer = lNeutral.GetComponent<Renderer>();
			// The shader is changed before the properties are set; Legacy Reflective/Specular
			// reads _Cube, _ReflectColor and _Shininess, and Diffuse ignores them.
			lNeutral.GetComponent<Renderer>().material.shader = reflection ? Shader.Find("Legacy Shaders/Reflective/Specular") : Shader.Find("Legacy Shaders/Diffuse");
			lRenderer.material.SetTexture("_Cube", 					Content.mReflection);
			lRenderer.material.SetColor("_ReflectColor", 	new Color32(90, 90, 90, 255));
			lRenderer.material.SetColor("_Color", 			new Color32(100, 100, 100, 255));
			lRenderer.material.SetColor("_SpecColor", 		Color.white);
			lRenderer.material.SetFloat("_Shininess", 		0.2f);

			// Body paint objects use a darker reflection and the order's colour instead of the
			// neutral grey.
			if(lNeutral.name.Contains("Karoseria") || lNeutral.name.Contains("Lakier")) {
				lRenderer.material.SetColor("_ReflectColor", 	new Color32(40, 40, 40, 255));
				lRenderer.material.SetColor("_Color", 			mOrder.mColor);
			}
		}
	}

	// Check any bug in service
	public bool AnyDetected() {
		foreach(OrderUnit lOrderUnit in mOrder.mUnits) {
			// Missing units do not count as a detected fault.
			if(lOrderUnit.mDetected && lOrderUnit.mStatusType != UnitStatus.Miss)
				return true;
		}

		return false;
	}

	// Returns unit by name
	public Unit GetUnitByName(string name) {
		// Returns the first unit with a matching name, or null when none matches.
		foreach(Unit lUnit in mUnits) {
			if(lUnit.mData.mName == name)
				return lUnit;
		}

		return null;
	}

	// Returns Unit by its code
	public Unit GetUnitByCode(string code) {
		// Returns the first unit with a matching code, or null when none matches.
		foreach(Unit lUnit in mUnits) {
			if(lUnit.mData.mCode == code)
				return lUnit;
		}

		return null;
	}

	// Show engine, chassis and wheels
	public void ShowUnitsEngineWheelChassis() {
		mBody.SetActive(true);
		mEngine.SetActive(true);
		mChassis.SetActive(true);
		mDashboard.SetActive(false);
		mDoors.SetActive(false);

		// Units
		foreach(Unit lUnit in mUnits) {
			// Engine
			if(lUnit.mData.mType == UnitState.Engine)
				lUnit.gameObject.SetActive(true);

			// Chassis
			if(lUnit.mData.mType == UnitState.Chassis)
				lUnit.gameObject.SetActive(true);

			// Wheel
			if(lUnit.mData.mType == UnitState.Wheel)
				lUnit.gameObject.SetActive(true);

			// Hide window
			if(lUnit.mData.mType == UnitState.Window)
				lUnit.gameObject.SetActive(false);

			// Hide lamp
			if(lUnit.mData.mType == UnitState.Light)
				lUnit.gameObject.SetActive(false);
		}

		// Hide neutrals
		foreach(GameObject lNeutral in mNeutrals) {
			lNeutral.SetActive(false);
		}

		// Show constructions
		foreach(GameObject lConstruction in mConstructions) {
			lConstruction.SetActive(true);
		}
	}
}
