/*
 * Shows a side panel each frame unless any listed blocking panel is active, and opens a store page
 * when tapped.
 */
using UnityEngine;

public class PanelCMS2018 : PanelSide
{
	public GameObject [] blockPanels;

	public void CMS2018()
	{
		Hide ();
		Audio.PlayOneTime (SoundType.Tap);
		Application.OpenURL ("http://store.steampowered.com/app/645630");
	}

	void Update()
	{
		bool show = true;

		// Null entries are skipped and an empty array leaves the panel shown; any active panel
		// hides it.
		for (int blockPanel = 0; blockPanel < blockPanels.Length; blockPanel++) {
			if (blockPanels [blockPanel] != null) {
				if (blockPanels [blockPanel].activeSelf) {
					show = false;
					break;
				}
			}
		}

		if (show) {
			Show ();
		} else {
			Hide ();
		}
	}
}
