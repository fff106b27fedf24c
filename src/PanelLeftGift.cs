/*
 * A side-panel button that hides the panel, plays a tap and opens a fixed web address in the
 * browser.
 */
using UnityEngine;

public class PanelLeftGift : PanelSide {
	public void CMS2018() {
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
		Application.OpenURL("http://store.steampowered.com/app/645630");
	}
}
