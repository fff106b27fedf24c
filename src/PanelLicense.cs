/*
 * Licence list panel: each ShowSilent rebuilds its list of LicenceItem children from the item
 * holder and binds child a to Career licence a.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelLicense : PanelMain {
	private RectTransform				mItemHandler;
	private	List<LicenceItem>			mItems = new List<LicenceItem>();
	// ===============================================================
	// Other functions
	// ===============================================================
	public override void	Awake() {
		base.Awake();
		mItemHandler = transform.Find("Items/Panel").GetComponent<RectTransform>();
	}
	
	public override void ShowSilent() {
		base.ShowSilent();
		// The list is rebuilt on every show, in hierarchy order, so it always matches the current
		// children.
		mItems.Clear();
		
		foreach (Transform item in mItemHandler) {
			mItems.Add(item.GetComponent<LicenceItem>());	
		}
		
		// Item a shows licence a, so the holder must have at least as many LicenceItem children as
		// Career.mLicences has entries.
		for (int a = 0; a < Career.mLicences.Count; a++)
		{
			mItems[a].Set(Career.mLicences[a]);
		}
	}
	
	public override void	Back() {
		SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
	}
}
