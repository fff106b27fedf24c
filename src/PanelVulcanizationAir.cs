/*
 * Drives a pressure gauge whose arrow turns while a plus or minus button is held, as a mini-game
 * step. Show resets the arrow to 135 degrees. Update moves it at 50 degrees per second down for
 * plus or 100 up for minus, clamped to -135..135. Releasing either button checks the angle, and a
 * hit hides the panel and calls Player.mVulcanization.AirDone().
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelVulcanizationAir : Panel {

	private Image mArrow;
	private float mAngle;
	private bool mPlus;
	private bool mMinus;
	private float mAngleBase = 135f;
	
	public override void Awake() {
		base.Awake();
		
		mArrow = transform.Find("Bar/Arrow").GetComponent<Image>();
		mArrow.transform.localRotation = Quaternion.Euler(0f, 0f, mAngleBase);
	}
	
	/// <summary>
	/// Plus is tested first, so holding both buttons moves the arrow only by the plus rate.
	/// </summary>
	void Update () {
		if (mPlus) {
			ChangeAngle(Time.deltaTime * -50f);
		} else if (mMinus) {
			ChangeAngle(Time.deltaTime * 100f);
		}
		mArrow.transform.localRotation = Quaternion.Euler(0f, 0f, mAngle);
	}
	
	public override void Show() {
		gameObject.SetActive(true);
		mAnimator.SetBool("state", true);
		mAngle = mAngleBase;
		mPlus = false;
		mMinus = false;
	}
	
	public override void Hide() {
		mAnimator.SetBool("state", false);
	}
	
	private void ChangeAngle(float angle) {
		mAngle += angle;
		// Example: at -130 degrees, holding plus for 0.2 s subtracts 10, giving -140, which is
		// clamped to -135.
		mAngle = Mathf.Clamp(mAngle, -135f, mAngleBase);
		// Called on every frame a button is held, so the sound is requested each frame.
		Audio.Play(SoundType.Vulcanization_Air);
	}
	
	private void CheckAngle() {
		// The target band is open at both ends: -30 passes, but exactly -25 or -45 does not.
		if (mAngle < (-25f) && mAngle > (-45f)) {
			Hide();
			Player.mVulcanization.AirDone();
		}
	}
	
	public void onDownPlus() {
		mPlus = true;
	}
	
	public void onUpPlus() {
		mPlus = false;
		CheckAngle();
	}
	
	public void onDownMinus() {
		mMinus = true;
	}
	
	public void onUpMinus() {
		mMinus = false;
		CheckAngle();
	}
}
