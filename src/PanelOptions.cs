/*
 * Options container that owns four child panels, each found by name under its transform. Awake
 * activates the object so the children initialise, and Start deactivates it again. Show always
 * opens on the main child and hides the top bar buttons, Hide restores them, and a silent hide
 * also silently hides the selected child.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptions : PanelMain
{
	[HideInInspector]
	public PanelMain mPanelMain;
	[HideInInspector]
	public PanelMain mPanelGameSettings;
	[HideInInspector]
	public PanelMain mPanelCredits;
	[HideInInspector]
	public PanelMain mPanelMoreGames;

	public override void Awake()
	{
		base.Awake();
		gameObject.SetActive(true); // set active to init panels

		mPanelMain = transform.Find("PanelOptionsMain").GetComponent<PanelMain>();
		mPanelGameSettings = transform.Find("PanelGameSettings").GetComponent<PanelMain>();
		mPanelCredits = transform.Find("PanelCredits").GetComponent<PanelMain>();
		mPanelMoreGames = transform.Find("PanelMoreGames").GetComponent<PanelMain>();
	}

	public override void Start()
	{
		base.Start();

		gameObject.SetActive(false);
	}

	public override void Show()
	{
		base.Show();
		mPanelSelected = this;
		mPanelMain.gameObject.SetActive(true);
		SelectChildPanelNoHome(mPanelMain);
		Interface.mPanelTop.SetButtons(false);
	}

	public override void Hide()
	{
		base.Hide();
		Interface.mPanelTop.SetButtons(true);
	}

	public override void HideSilent()
	{
		base.HideSilent();
		if(mPanelChildSelected != null)
			mPanelChildSelected.HideSilent();
	}
}
