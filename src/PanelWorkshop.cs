/*
 * Hosts the workshop screen and its six child panels, found under fixed child names in Awake.
 * Start then hides the whole object. Show makes PanelWorkshopMain the only active child, selects
 * it as the current child and records this panel as PanelMain.mPanelSelected. It also turns off
 * the top bar's buttons until Hide turns them back on. HideSilent also hides whichever child is
 * selected.
 */
using UnityEngine;

public class PanelWorkshop : PanelMain {

	[HideInInspector]
	public PanelMain mPanelMain;
	[HideInInspector]
	public PanelMain mPanelWorkshop;
	[HideInInspector]
	public PanelMain mPanelTools;
	[HideInInspector]
	public PanelMain mPanelLicense;
	[HideInInspector]
	public PanelMain mPanelShop;
	[HideInInspector]
	public PanelMain mPanelParts;
	
	public override void Awake() {
		base.Awake();
		
		gameObject.SetActive(true);
		// Each name must exist as a direct child with a PanelMain, or Find returns null and
		// GetComponent throws.
		mPanelMain = transform.Find("PanelWorkshopMain").GetComponent<PanelMain>();
		mPanelWorkshop = transform.Find("PanelWorkshopUpgrade").GetComponent<PanelMain>();
		mPanelTools = transform.Find("PanelTools").GetComponent<PanelMain>();
		mPanelLicense = transform.Find("PanelLicense").GetComponent<PanelMain>();
		mPanelShop = transform.Find("PanelShop").GetComponent<PanelMain>();
		mPanelParts = transform.Find("PanelParts").GetComponent<PanelMain>();
	}
	
	public override void Start() {
		base.Start();
		
		// Hiding happens only after every Awake has run, so the child references above are already
		// cached.
		gameObject.SetActive(false);
	}

	public override void Show() {
		PanelMain.mPanelSelected = this;
		mPanelMain.gameObject.SetActive(true);
		mPanelWorkshop.gameObject.SetActive(false);
		mPanelTools.gameObject.SetActive(false);
		mPanelLicense.gameObject.SetActive(false);
		mPanelShop.gameObject.SetActive(false);
		mPanelParts.gameObject.SetActive(false);
		// The NoHome variant is used for this entry into the main child.
		SelectChildPanelNoHome(mPanelMain);
		// The top-bar buttons stay off while the workshop is open and are restored only by Hide.
		Interface.mPanelTop.SetButtons(false);
		base.Show();
	}
	
	public override void Hide() {
		base.Hide();
		Interface.mPanelTop.SetButtons(true);
	}
	
	public override void HideSilent() {
		base.HideSilent();
		// Without this, a selected sub-panel could stay visible after a silent hide.
		if (mPanelChildSelected != null) {
			mPanelChildSelected.HideSilent();
		}
	}
	
	public void OnClick() {
		Audio.PlayOneTime(SoundType.Tap);
	}
}
