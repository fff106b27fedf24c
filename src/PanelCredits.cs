/*
 * Scrolls a block of credits text upward inside a fixed panel and loops it, filling four text
 * fields from localization once at start. Awake finds the child objects before the base Awake
 * runs. Update moves the block every frame, and ShowSilent sets its start position before the
 * panel is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCredits : PanelMain {
	private RectTransform mPanelRect = null;
	private RectTransform mInfoRect = null;

	private Text mPublisher	= null;
	private Text mTeam		= null;
	private Text mMusic		= null;
	private Text mSpecial	= null;

	private Vector2 mMovement = new Vector2(0.0f, 1.0f);

	public override void Awake () {
		this.mPanelRect = transform.Find ("PanelRect").GetComponent<RectTransform> ();
		this.mInfoRect	= transform.Find ("PanelRect/ScrollRect").GetComponent<RectTransform> ();

		this.mPublisher = this.mInfoRect.transform.Find ("Publisher").GetComponent<Text> ();
		this.mTeam 		= this.mInfoRect.transform.Find ("Team").GetComponent<Text> ();
		this.mMusic 	= this.mInfoRect.transform.Find ("Music").GetComponent<Text> ();
		this.mSpecial 	= this.mInfoRect.transform.Find ("Special").GetComponent<Text> ();

		base.Awake ();
	}

	public override void Start () {
		this.mPublisher.text= Localization.Get (TranslateState.Publisher);
		this.mTeam.text		= Localization.Get (TranslateState.Team);
		this.mMusic.text	= Localization.Get (TranslateState.Music);
		this.mSpecial.text	= Localization.Get (TranslateState.CreditsSpecial);
	}

	void Update() {
		// Moves the block up 50 units per second, scaled by frame time so the speed does not
		// depend on frame rate; at 60 fps each frame adds about 0.83.
		this.mInfoRect.anchoredPosition += this.mMovement * Time.deltaTime * 50.0f;
		// Once the block has scrolled past its own height, it wraps to one full panel height
		// below, so it re-enters from the bottom; a 600-high panel restarts it at y = -600.
		if (this.mInfoRect.anchoredPosition.y > this.mInfoRect.sizeDelta.y) {
			this.mInfoRect.anchoredPosition = new Vector2 (0.0f, -this.mPanelRect.sizeDelta.y);
		}
	}

	public override void ShowSilent() {
		// On each show the scroll starts a tenth of the panel height down, so text is visible
		// almost at once.
		this.mInfoRect.anchoredPosition = new Vector2 (0.0f, -this.mPanelRect.sizeDelta.y * 0.1f);
		base.ShowSilent ();
	}

	public override void Back() {
		SelectChildPanelNoHome (Interface.mPanelOptions.mPanelMain);
	}
}
