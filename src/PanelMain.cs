/*
 * Base class for menu panels, with shared static state: the selected panel, the selected child
 * panel, and a list of shown panels. Show and Hide switch the Animator "state" flag. ShowSilent
 * and HideSilent switch the GameObject itself, switch Interface.mRaycastBlockPanel to match, and
 * keep mShowed up to date. SelectChildPanel hides the previous child without animation before
 * showing the new one, so only one child is open at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Analytics;

/// <summary>
/// Script for panel main.
/// </summary>
public class PanelMain : MonoBehaviour {
	// Current panel
	public static PanelMain			mPanelSelected		= null;
	// Child panel prosess
	public static PanelMain			mPanelChildSelected	= null;
	// All showed panels, stack
	public static List<PanelMain>	mShowed				= new List<PanelMain>();
	
	[System.NonSerialized]
	public Animator			mAnimator;
	[System.NonSerialized]
	public RectTransform	mRect;
	
	[System.NonSerialized]
	public ScrollRect		mScrollRect;

	// ===============================================================
	// MonoBehaviour functions
	// ===============================================================
	// Get main components reference's on awake
	public virtual void		Awake() {
		// Every panel starts at anchored position zero and inactive, and shows only through
		// ShowSilent or Show.
		mAnimator = GetComponent<Animator>();
		mRect = gameObject.GetComponent<RectTransform>();
		
		mRect.anchoredPosition = Vector2.zero;
		gameObject.SetActive(false);
	}
	
	public virtual void		Start() {
	}
	
	// ===============================================================
	// Other functions
	// ===============================================================
	// Show panel
	public virtual void		Show() {
		ShowSilent();
		Interface.mPanelBottom.Show();
		
		mAnimator.SetBool("state", true);
		
		// When a ScrollRect is assigned, showing puts it back to Clamped; SetScroll turns it
		// Elastic.
		if (mScrollRect)
			mScrollRect.movementType = ScrollRect.MovementType.Clamped;
	}
	
	// Hide panel
	public virtual void		Hide() {
		// Only the animator flag changes here; the GameObject stays active until HideSilent runs.
		mAnimator.SetBool("state", false);
	}

	// Show panel
	public virtual void		ShowSilent() {
		gameObject.SetActive(true);
		Interface.mRaycastBlockPanel.gameObject.SetActive(true);
	
		// A panel is added to mShowed at most once, however often it is shown.
		if (mShowed.IndexOf(this) == -1)
			mShowed.Add(this);
	}
	
	// Hide panel
	public virtual void		HideSilent() {
		gameObject.SetActive(false);
		// The raycast blocker is turned off by any panel hiding silently, even if other panels in
		// mShowed are still open.
		Interface.mRaycastBlockPanel.gameObject.SetActive(false);
		
		if (mScrollRect)
			mScrollRect.movementType = ScrollRect.MovementType.Clamped;
		
		mShowed.Remove(this);
	}
	
	public void		SelectChildPanel(PanelMain panel) {
		// The previous child closes without animation before the new one is stored. A null panel
		// just closes the current child and leaves the home button as it was.
		if (mPanelChildSelected != null)
			mPanelChildSelected.HideSilent();
		
		mPanelChildSelected = panel;
		
		if (mPanelChildSelected == null)
			return;
		
		mPanelChildSelected.ShowSilent();
		Interface.mPanelBottom.SetHomeActive(true);

		// Entering the coins shop this way is logged to analytics with the source "Settings Menu".
		if (mPanelChildSelected is PanelCoins)
			FlurryLogic.Instance.LogEnterCoinsShop("Settings Menu");

	}
	
	public void		SelectChildPanelNoHome(PanelMain panel) {
		SelectChildPanel(panel);
		// Runs after SelectChildPanel has enabled the home button, so it ends up off.
		Interface.mPanelBottom.SetHomeActive(false);
	}
	
	public virtual void		Back() {
		
	}
	
	/// <summary>
	/// Hides the static selected panel (mPanelSelected), not necessarily this one, along with the
	/// bottom bar.
	/// </summary>
	public virtual void	Home() {
		mPanelSelected.Hide();
		Interface.mPanelBottom.Hide();
	}
	
	public void		SetScroll() {
		if (mScrollRect == null)
			return;
		
		mScrollRect.movementType = ScrollRect.MovementType.Elastic;
	}
}
