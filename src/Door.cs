/*
 * Swings a door about its local Y axis between 0 and 80 degrees at 50 degrees per second, so a
 * full swing takes 1.6 seconds. Selected flips the direction and enables the component; Update
 * disables itself at either end, so it only runs while a swing is in progress.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    static float mSpeed = 50f;
	bool mOpening = false;
	float mAngle = 0.0f;
	float mDirection = 1.0f;

	void Awake()
	{
		// The sign of the local X position picks the turn direction, so doors on opposite sides
		// swing mirrored.
		mDirection = transform.localPosition.x > 0 ? 1 : -1;
	}

	void Update()
	{
		if (mOpening)
		{
			mAngle += Time.deltaTime * mSpeed;

			if (mAngle >= 80.0f) { mAngle = 80.0f; enabled = false; }
		}
		else
		{
			mAngle -= Time.deltaTime * mSpeed;

			if (mAngle <= 0.0f) { mAngle = 0.0f; enabled = false; }
		}
		
		transform.localRotation = Quaternion.Euler(0f, mAngle * mDirection, 0f);
	}

	public void Selected()
	{
		if (Tutorial.mActive)
		{
			if (!Tutorial.mDoorEnabled || name != "D1") return; 
		}

		enabled = true;

		mOpening = !mOpening;
		
		if (Tutorial.mActive) Tutorial.SetNext("OpenDoor");
	}
	
	public void SetBaseValues()
	{
		mAngle = 0.0f;

		mOpening = false;

		transform.localRotation = Quaternion.Euler(Vector3.zero);
	}

	/// <summary>
	/// Snaps to closed without re-enabling; a swing already running ends there, and the next tap
	/// opens from closed.
	/// </summary>
	public void CloseTutorial()
	{
		mOpening = false;

		mAngle = 0.0f;

		transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
	}
}
