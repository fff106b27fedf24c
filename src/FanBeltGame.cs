/*
 * Runs a drag-and-drop repair mini-game in which each roller of the current car is placed on the
 * axle whose name ends in the same character. Show sets up the rollers for the order's car, hides
 * the workshop and the car, and moves the camera to this object. Update handles press, drag and
 * release; when the last roller fits, Done marks the unit repaired. Hide restores the camera, the
 * roller positions and the interface, and it is also wired to the right single panel, so the
 * player can leave without finishing.
 */
using System.Collections.Generic;
using UnityEngine;

public class FanBeltGame : MonoBehaviour
{
	Unit mUnit;

	Transform mSelectedRoll = null;

	Transform mCameraPivot = null;
	Transform mRollsHandler = null;
	Transform mAxesHandler = null;

	[System.NonSerialized]
	public bool mCanUse = true;

	List<Collider> mAxes = new List<Collider>();
	List<Transform> mRolls = new List<Transform>();
	/// <summary>
	/// Local positions by child index, captured in Show and written back in Hide so that each round
	/// starts from the same layout.
	/// </summary>
	List<Vector3> mBasePositions = new List<Vector3>();

	Vector3 mBackPosition = Vector3.zero;
	Vector3 mCameraBackPos = Vector3.zero;
	Quaternion mCameraBackRot = Quaternion.identity;

	void Awake()
	{
		Player.mFanBelt = this;

		mCameraPivot = transform;

		gameObject.SetActive(false);
	}

	public void Show(Unit unit)
	{
		if (Player.mCar == null) return;

		mUnit = unit;

		gameObject.SetActive(true);

		mRolls.Clear();
		mAxes.Clear();

		// Only the child named "Rolki" plus the order's CarState stays active; its nested child of
		// the same name holds the "Rolki" and "Os" groups.
		foreach (Transform i in transform) {

			if (i.name == "Rolki" + Player.mCar.mOrder.mCar.ToString()) {

				i.gameObject.SetActive(true);

				Transform handler = i.Find(i.name);

				mRollsHandler = handler.Find("Rolki");

				mAxesHandler = handler.Find("Os");
			}
			else {
				i.gameObject.SetActive(false);
			}
		}

		mBasePositions.Clear();

		for (int i = 0; i < mRollsHandler.childCount; ++i)
		{
			mRolls.Add(mRollsHandler.GetChild(i));

			mBasePositions.Add(mRollsHandler.GetChild(i).localPosition);

			// Placed rollers had their colliders turned off in an earlier round, so Show enables
			// them again.
			mRollsHandler.GetChild(i).GetComponent<Collider>().enabled = true;
		}

		for (int i = 0; i < mAxesHandler.childCount; i++)
		{
			mAxes.Add(mAxesHandler.GetChild(i).GetComponent<Collider>());
		}

		Player.mMiniGame = true;

		Player.mWorkshop.enabled = false;
		Player.mWorkshop.gameObject.SetActive(false);
		Player.mCar.gameObject.SetActive(false);

		mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
		mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;

		Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;
		Camera.main.ResetProjectionMatrix();

		Level.SetCamera(true, 0.25f);

		enabled = true;

		Interface.mPanelLeftRepair.Set(Content.GetIcon("SetRolls"));
		Interface.mPanelLeftRepair.UpdateProgress(0);
		Interface.mPanelLeftRepair.Show();

		Interface.mPanelTop.SetButtons(false, 2);

		Interface.HideTextDown();

		Interface.mPanelRight.HideSilent();
		Interface.mPanelLeft.HideSilent();

		Interface.mPanelRightSingle.Show();

		Interface.mPanelRightSingle.onClick(Hide);

		TutorialFanBelt.Start();
	}
	
	void Update() 
	{
		if (!mCanUse || GameInput.GetOverUI()) return;

		if (GameInput.GetDown()) {

			RaycastHit hit;

			Ray ray  = Camera.main.ScreenPointToRay(GameInput.GetPosition());

			// Only a roller not yet placed is taken, never an axle.
			if (Physics.Raycast(ray, out hit) && mRolls.Contains(hit.collider.transform)) {

				mSelectedRoll = hit.collider.transform;

				mSelectedRoll.GetComponent<Renderer>().material.color = Color.yellow;

				mBackPosition = mSelectedRoll.position;
			}
		}
		else if (GameInput.IsDown()) {

			if (GameInput.IsDeltaPosition()) {

				if (mSelectedRoll == null) return;
				
				mSelectedRoll.position = GameInput.GetDragPosition(mSelectedRoll) + new Vector3(0, 0.05f, 0);
			}
		}
		else if (GameInput.GetUp()) {

			if (mSelectedRoll != null) 
			{
				// A fitted roller loses its collider and leaves mRolls, so it cannot be picked
				// again; progress counts placed rollers, e.g. 4 children with 3 left gives 1 of 4.
				if (CheckCorrect()) {
					
					mSelectedRoll.GetComponent<Renderer>().material.color = Color.white;
					mSelectedRoll.GetComponent<Collider>().enabled = false;
					
					mRolls.Remove(mSelectedRoll);
					
					mSelectedRoll = null;
					
					Interface.mPanelLeftRepair.UpdateProgress(mRollsHandler.childCount - mRolls.Count, mRollsHandler.childCount);
					
					if (mRolls.Count == 0) {

						Done();

						if (TutorialFanBelt.mActive) TutorialFanBelt.SetNext("FanBeltComplete");
					}
				}
				else {
					mSelectedRoll.GetComponent<Renderer>().material.color = Color.white;
					
					// A wrong drop puts the roller back at the world position it had when pressed.
					mSelectedRoll.position = mBackPosition;
					
					mSelectedRoll = null;
				}
			}
		}
	}

	/// <summary>
	/// A roller fits when its collider centre lies inside an axle's bounds and the last characters
	/// of both names match, e.g. a roller ending in '2' fits only an axle ending in '2'. On a fit
	/// it snaps to that axle, and the first matching axle in list order wins.
	/// </summary>
	bool CheckCorrect()
	{
		foreach (Collider i in mAxes) 
		{
			Bounds bounds = i.bounds;

			if (bounds.Contains(mSelectedRoll.GetComponent<Collider>().bounds.center)) {

				char rollKey = mSelectedRoll.name[mSelectedRoll.name.Length - 1];
				char axleKey = i.name[i.name.Length - 1];

				if (rollKey == axleKey) { 
					mSelectedRoll.position = i.transform.position; 
					return true; 
				}
			}
		}
		return false;
	}

	public void Done()
	{
		// SetRepaired must come before Hide, because Hide clears mUnit.
		mUnit.SetRepaired();
		
		Hide();

		Player.SetRollsRepair();
	}

	public void Hide()
	{
		// Restores the rollers by index, which relies on the child order being the same as it was
		// in Show.
		for (int i = 0; i < mRollsHandler.childCount; ++i) 
			mRollsHandler.GetChild(i).localPosition = mBasePositions[i];

		Player.mMiniGame = false;
		
		Player.mCar.gameObject.SetActive(true);

		Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
		Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;
					
		Player.mWorkshop.enabled = true;
		
		if (Interface.mActivePanel) { Interface.mActivePanel.Show(); Interface.mActivePanel = null; }
		
		mUnit = null;

		gameObject.SetActive(false);

		Interface.mPanelLeftRepair.Hide();
		Interface.mPanelRight.Show();

		Level.SetCamera(false, 0f);

		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
		
		Interface.mPanelTop.SetButtons(true, 2);

		Interface.ShowTextDown();

		Interface.mPanelRightSingle.Hide();
	}
}
