/*
 * Runs a minigame of three gauges whose bars drift toward random heights while the player drags a
 * slider beside each. While a bar's top lies inside its slider's collider, that gauge's percent
 * rises, and at 100 the gauge locks. Awake registers the instance on Player and hides it. Show
 * swaps the workshop view for this object's camera pivot and interface, and Update animates the
 * bars and handles dragging each frame. Once all three gauges lock, Done marks the unit repaired,
 * and Hide restores the camera, car and panels and resets gauge state.
 */
using UnityEngine;
using System;

public class ComputerGame : MonoBehaviour
{
    private Unit mUnit;
	private Transform mSelectedSlider;
	private Transform[]mParameters = new Transform[3];
	private Transform[]mSliders = new Transform[3];
	private BoxCollider[]mColliders = new BoxCollider[3];
	private bool[]mOverlaps = new bool[3];
	private bool[]mHolding = new bool[3];
	private Renderer[]mRenderers = new Renderer[3];
	private Material[]mDiode = new Material[3];
	/// <summary>
	/// When false, UpdateSlider ignores input while the bars keep moving and scoring.
	/// </summary>
	[NonSerialized]
	public bool mCanUse = true;
	private float[]mPercent = new float[3];
	/// <summary>
	/// Timer shared by all three gauges. Each unlocked UpdateParameter call adds deltaTime, so with
	/// none locked it grows by three deltaTimes per frame and passes mFrequency about every 0.67 s
	/// of real time. Only the gauge whose call crosses the threshold gets a new target.
	/// </summary>
	private float mTime;
	private float mPercentTime;
	/// <summary>
	/// Local y range the sliders are clamped to; Show starts each slider at minSlider.
	/// </summary>
	private float maxSlider = 0.027f;
	private float minSlider = -0.043f;
	/// <summary>
	/// Upper bound of the random target scales; the lower bound 1.5 matches the starting target set
	/// in Awake.
	/// </summary>
	private float mMaxHeigh = 4.32f;
	private float[]mNextHeight = new float[3];
	private float mFrequency = 2f;
	private float mSpeed = 5f;
	private Vector3 mTopPoint = Vector3.zero;
	private Transform mCameraPivot;
	private bool[]mStabilized = new bool[3];

	/// <summary>
	/// Camera pose saved by Show and put back by Hide.
	/// </summary>
	Vector3 mCameraBackPos = Vector3.zero;
	Quaternion mCameraBackRot = Quaternion.identity;

	Color mRed = new Color32 (80, 0, 0, 255);
	Color mYellow = new Color32 (255, 132, 00, 255);
	Color mSelectedColor = new Color32 (150, 174, 201, 255);
	Color mOverlapsColor = new Color32 (255, 251, 126, 255);
	Color mFixedColor = new Color (0f, 0.9f, 0f);

    public void Awake()
    {
        Player.mComputer = this;

        mCameraPivot = transform;
		for(int i = 0; i < mNextHeight.Length;i++){
			mNextHeight [i] = 1.5f;
		}

		for(int i = 0; i < mStabilized.Length;i++){
			mStabilized [i] = false;
		}

		mParameters [0] = transform.Find ("Miernik1/Swiatlo1");
		mParameters [1] = transform.Find ("Miernik2/Swiatlo2");
		mParameters [2] = transform.Find ("Miernik3/Swiatlo3");

		mSliders [0] = transform.Find ("Miernik1/Suwak1");
		mSliders [1] = transform.Find ("Miernik2/Suwak2");
		mSliders [2] = transform.Find ("Miernik3/Suwak3");

		for(int i = 0;i < mSliders.Length;i++){
			mColliders [i] = mSliders [i].GetComponent<BoxCollider> ();
			mRenderers[i] = mSliders [i].GetComponent<Renderer> ();
			mRenderers [i].material.color = Color.white;
		}

		mDiode [0] = transform.Find ("Miernik1/Lampka1").GetComponent<Renderer>().material;
		mDiode [1] = transform.Find ("Miernik2/Lampka2").GetComponent<Renderer>().material;
		mDiode [2] = transform.Find ("Miernik3/Lampka3").GetComponent<Renderer>().material;


		// Stays inactive, so Update does nothing, until Show is called.
		gameObject.SetActive(false);
	}

    public void Show(Unit unit)
    {
        if (Player.mCar == null) // Nie mam samochodu
            return;

        mUnit = unit;

        gameObject.SetActive(true);
		mSliders [0].transform.localPosition = new Vector3 (mSliders[0].localPosition.x, minSlider, mSliders[0].localPosition.z);
		mSliders [1].transform.localPosition = new Vector3 (mSliders[1].localPosition.x, minSlider, mSliders[1].localPosition.z);
		mSliders [2].transform.localPosition = new Vector3 (mSliders[2].localPosition.x, minSlider, mSliders[2].localPosition.z);

		mDiode [0].color = mRed;
		mDiode [1].color = mRed;
		mDiode [2].color = mRed;

		// Percents restart here, while locks, colliders and colours are cleared by Reset when Hide
		// runs.
		mPercent [0] = 0;
		mPercent [1] = 0;
		mPercent [2] = 0;

        Player.mMiniGame = true;

        Player.mWorkshop.gameObject.SetActive(false);
        Player.mCar.gameObject.SetActive(false);

		// Saved before the camera moves to the pivot, so Hide can return it.
		mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
		mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;

		Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

		Camera.main.ResetProjectionMatrix ();
		Level.SetCamera (true, 0.08f);

		enabled = true;

		TutorialComputer.Start ();

		Interface.mPanelLeftRepair.Set(Content.GetIcon("SetComputer"));
		Interface.mPanelLeftRepair.UpdateProgress(0);
		Interface.mPanelLeftRepair.Show();

		Interface.mPanelRight.HideSilent ();
		Interface.mPanelLeft.HideSilent ();

		Interface.mPanelTop.SetButtons (false,2);

		Interface.HideTextDown ();

		Interface.mPanelRightSingle.Show ();
		// Lets the player leave early; unfinished progress is dropped because Show zeroes the
		// percents.
		Interface.mPanelRightSingle.onClick (Hide);
    }



	void Update(){
		
		UpdateParameter (0);
		UpdateParameter (1);
		UpdateParameter (2);

		UpdateSlider ();


	}

	void UpdateSlider(){

        if (!mCanUse || GameInput.GetOverUI())
            return;

		// GetDown starts a drag on the hit slider, IsDown moves it while the pointer moves, and
		// GetUp releases it.
		if (GameInput.GetDown ()) {

			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay (GameInput.GetPosition ());

			// Only a slider is taken; GetSliderId gives -1 for any other collider.
			if (Physics.Raycast (ray, out hit) && GetSliderId (hit.collider.transform) != -1) {

				mSelectedSlider = hit.collider.transform;

				int id = GetSliderId (mSelectedSlider);

				mHolding [id] = true;
			}

		} else if (GameInput.IsDown ()) {

			if (GameInput.IsDeltaPosition ()) {

				if (mSelectedSlider == null)
					return;

				Vector3 mousePos = GameInput.GetDragPosition (mSelectedSlider);

				// Offset by 0.015 and clamped to the slider range, so a slider never leaves its
				// track.
				float sliderY = Mathf.Clamp (mousePos.y + 0.015f, minSlider, maxSlider);

                mSelectedSlider.localPosition = new Vector3(mSelectedSlider.localPosition.x, sliderY, mSelectedSlider.localPosition.z);
            }

		} else if(GameInput.GetUp()) {

			if(mSelectedSlider != null) {
				int id = GetSliderId(mSelectedSlider);
				mHolding [id] = false;
				mSelectedSlider = null;
			}
		}

		// Colour priority: locked gauges fade toward mFixedColor, then comes a held slider off the
		// bar, then any overlap, and otherwise white.
		for(int i = 0;i < mSliders.Length;i++){
			if (!mColliders [i].enabled) {
				mRenderers [i].material.color = Color.Lerp (mRenderers [i].material.color,mFixedColor,Time.deltaTime * 10);
			}else if (!mOverlaps [i] && mHolding [i]) {
				
				mRenderers [i].material.color = mSelectedColor;

			} else if(mOverlaps[i]){
				
				mRenderers [i].material.color = mOverlapsColor;

			}else{
				
				mRenderers [i].material.color = Color.white;

            }

		}

	}

	private int GetSliderId(Transform slider){

		for (int i = 0; i < mSliders.Length; i++) {
			if (mSliders [i] == slider) {
				return i;
			}
		}

		return -1;
	}

	void UpdateParameter(int parameter){

		// Stabilized gauges freeze so their state and progress stop changing, and all of them
		// once the game has closed, as Done can close it before the frame's last gauge.
		if (mStabilized [parameter] || !gameObject.activeSelf)
					return;


		// Only y differs, so this is the gap between the bar's scale and its target.
		float distance = Vector3.Distance(new Vector3(0, mParameters[parameter].localScale.y,0),new Vector3(0,mNextHeight [parameter],0));

		// Farther than 0.5, the bar eases in by deltaTime × 5 of the gap per frame (about 0.08 at
		// 60 fps, so a gap of 2.5 shrinks by 0.21). Within 0.5, it jumps to a random scale within
		// 0.03 of the target, which makes it flicker.
		if(distance  > 0.5f)
			mParameters [parameter].localScale = new Vector3 (1, Mathf.Lerp (mParameters [parameter].localScale.y, mNextHeight [parameter], Time.deltaTime * mSpeed), 1);
		else
			mParameters [parameter].localScale = new Vector3 (1, UnityEngine.Random.Range(mNextHeight [parameter] - 0.03f,mNextHeight [parameter] + 0.03f), 1);

		mOverlaps [parameter] = CheckParameter (parameter);



		mTime += Time.deltaTime;

		if (mTime > mFrequency) {
			mTime = 0;
			mNextHeight [parameter] = UnityEngine.Random.Range (1.5f, mMaxHeigh);
		}

	}


	bool CheckParameter(int parameter){

		Renderer renderer = mParameters[parameter].GetComponent<Renderer>();


		// Top centre of the bar's rendered bounds, tested against the slider collider's world
		// bounds.
		mTopPoint = new Vector3 (renderer.bounds.center.x, renderer.bounds.max.y, renderer.bounds.center.z);

		if (mColliders[parameter].bounds.Contains (mTopPoint)) {

			// mPercentTime is shared too and resets after each point. At 60 fps a lone overlapping
			// gauge gains one point every two frames and needs about 3.3 s to reach 100.
			mPercentTime += Time.deltaTime;

			if(mPercentTime > 0.02f){

			mPercent [parameter] += 1;
			mPercentTime = 0; 
			mDiode [parameter].color = Color.Lerp (mDiode[parameter].color,mYellow, Time.deltaTime);

			}

			// Progress shows the three percents summed against 300.
			Interface.mPanelLeftRepair.UpdateProgress((mPercent[0] + mPercent[1] + mPercent[2]), 300);

			if (mPercent [parameter] >= 100) {
				mStabilized [parameter]  = true;
				mDiode [parameter].color = Color.green;
				// Disabling the collider stops raycasts from picking this slider and switches it
				// to the locked colour in UpdateSlider.
				mColliders [parameter].enabled = false;

				int count = 0;
				for (int i = 0; i < mStabilized.Length; i++) {
					if (mStabilized [i] == false) {
						count++;
					}
				}

				// Done runs only when no gauge is left unlocked.
				if(count == 0){
					Done();

					if(TutorialComputer.mActive){
						TutorialComputer.SetNext("ComputerComplete");
					}
				}

				if(mSelectedSlider != null){

					mSelectedSlider = null;

				}
				
			}

			return true;
		} else {
			if (mSliders [parameter] == mSelectedSlider) {
				return false;
			} else {
				return false;
			}

		
		}
	}

	void UpdateColor (int id){
		
	}


	public void Done(){
        // mUnit must still be set here; Hide clears it afterwards.
        mUnit.SetRepaired();

		Player.SetComputerRepair ();

        Player.SetRepaired(mUnit);
		Hide ();
	}


	/// <summary>
	/// Clears per-gauge locks, holds and overlaps and re-enables the colliders, so the next Show
	/// starts fresh.
	/// </summary>
	void Reset(){
		for (int i = 0; i < mStabilized.Length; i++) {

			mStabilized [i] = false;

			mColliders [i].enabled = true;

			mRenderers[i].material.color = Color.white;

			mHolding[i] = false;

			mOverlaps[i] = false;
		}
	}


	public void Hide(){
		
		Player.mMiniGame = false;

		Player.mCar.gameObject.SetActive (true);

		Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
		Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;

		Player.mWorkshop.enabled = true;

		// A remembered panel is shown once and then forgotten.
		if (Interface.mActivePanel) {
			Interface.mActivePanel.Show ();
			Interface.mActivePanel = null;
		}
       
         
        mUnit = null;

        gameObject.SetActive(false);
        
		Level.SetCamera (false, 0f);

		Interface.mPanelLeftRepair.Hide();

		Interface.mPanelRight.Show();

		Interface.ShowTextDown ();

		Reset ();

		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);

		Interface.mPanelTop.SetButtons (true,2);
		Interface.mPanelRightSingle.Hide ();
	}

}
