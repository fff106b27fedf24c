/*
 * Lists the workshop buildings, showing the workshop bonus and marking Building.mSelected in
 * green. ShowSilent rebuilds the item list from the child objects each time it runs, then fills
 * and highlights them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelWorkshopUpgrade : PanelMain {
	
	private Text mInfo;
	private List<BuildingItem> mItems = new List<BuildingItem>();
	
	public override void ShowSilent() {
		base.ShowSilent();
		
		mItems.Clear();
		// Every child except "Info" counts as a BuildingItem, in hierarchy order.
		foreach (Transform tr in transform) {
			if (tr.name != "Info") {
				mItems.Add(tr.GetComponent<BuildingItem>());
			}
		}
		// Needs at least BuildingData.mList.Count item children, and Career.mBuildings must be as
		// long, or indexing throws.
		for (int i = 0; i < BuildingData.mList.Count; i++) {
			mItems[i].Set(Career.mBuildings[i]);
		}
		mInfo = transform.Find("Info").GetComponent<Text>();
		mInfo.text = Localization.Get(TranslateState.BonusWorkshop) + "  " + "<color=orange>" + Player.mWorkshopBonus + "% </color>";
		SetSelected();
	}

	public override void Back() {
		// Back returns to the workshop's main child rather than going Home.
		SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
	}
	
	public void SetSelected() {
		for (int i = 0; i < mItems.Count; i++) {
			if (i == Building.mSelected) {
				mItems[i].mButton.image.color = Color.green;
			} else {
				mItems[i].mButton.image.color = Color.white;
			}
		}
	}
}
