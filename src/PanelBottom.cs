/*
 * Provides the bottom bar's Back and Home buttons with show and hide driven by an animator.
 * BottomBack sends Back to the selected child panel when there is one and to the selected main
 * panel otherwise, and it advances the tutorial.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBottom : PanelMain
{
	[HideInInspector]
	public Button mBack;
	[HideInInspector]
	public Button mHome;

	public override void Awake()
	{
		base.Awake ();

		mBack = transform.Find ("ButtonBack").GetComponent<Button> ();
		mHome = transform.Find ("ButtonHome").GetComponent<Button> ();
	}

	public override void Show()
	{
		ShowSilent ();
		// The animator is only driven once initialized, so Show can be called before the animator
		// is ready.
		if (mAnimator && mAnimator.isInitialized == true)
			mAnimator.SetBool( "state", true);
	}

	public override void Hide()
	{
		// Hide only animates the bar out and leaves the object active.
		mAnimator.SetBool( "state", false);
	}

	public void SetHomeActive( bool state)
	{
		mHome.gameObject.SetActive( state);
	}

	public override void Home()
	{
		base.Home ();

		Audio.PlayOneTime (SoundType.Tap);
	}

	public void BottomBack()
	{
		Audio.PlayOneTime (SoundType.Tap);
		if (mPanelChildSelected != null)
			mPanelChildSelected.Back ();
		else
			mPanelSelected.Back ();

		// A bottom-bar tap counts as the tutorial's "Button" step.
		if (Tutorial.mActive == true)
			Tutorial.SetNext ("Button");
	}

	public override void HideSilent()
	{
		base.HideSilent ();
		mHome.gameObject.SetActive (false);
		// A silent hide also hides Home and clears the selected child panel.
		SelectChildPanel (null);
	}
}
