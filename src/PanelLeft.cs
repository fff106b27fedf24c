/*
 * Left side panel with a detach button and a percentage label. Detaching goes straight to the car
 * when the selected unit allows it. When it doesn't, the attach/detach panel opens for that unit.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelLeft : PanelSide {
	private Text		mPercent;
	
	// ===============================================================
	// Other functions
	// ===============================================================
	
	public override void	Awake() {
		base.Awake();
		mPercent = transform.Find("Percent/Count").GetComponent<Text>();
	}
	
	// ===============================================================
	// Buttons events
	// ===============================================================
	
	// Detach
	public void 	onDetach() {
		// Without a car or a selected unit the tap does nothing, not even the sound.
		if (Player.mCar == null || Player.mCar.mSelectedUnit == null)
			return;
		
		if (!Player.mCar.mSelectedUnit.mCanBeDetached) {
			Interface.mPanelAttachDetach.Set(Player.mCar.mSelectedUnit, true, null, null);
			Interface.mPanelAttachDetach.Show();
		}
		else
		{
			Player.mCar.Detach();
		}
		
		Audio.PlayOneTime(SoundType.Tap);
	}
	
	/// <summary>
	/// Writes the integer followed by a percent sign, for example 42 becomes "42%".
	/// </summary>
	public void		SetPercent(int count) {
		mPercent.text = count + "%";
	}
}
