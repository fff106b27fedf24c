/*
 * Shows the upgrade buttons for one building, in six groups of three WorkshopElement buttons:
 * doors, floors, walls, ceilings, cabinets and ventilation. Awake fills each group from the
 * children of a named node under Panel/Items and records it in mGroups. Set then binds each group
 * to the building's matching element list. SetSelected tints the selected element of every group
 * green.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelItemsUpgrade : PanelMain {
	private	RectTransform	mItems;
	private	WorkshopElement[] mDoors = new WorkshopElement[3];
	private	WorkshopElement[] mFloors = new WorkshopElement[3];
	private	WorkshopElement[] mWalls = new WorkshopElement[3];
	private	WorkshopElement[] mCeilings = new WorkshopElement[3];
	private	WorkshopElement[] mCabinets = new WorkshopElement[3];
	private	WorkshopElement[] mVentilations = new WorkshopElement[3];
	
	/// <summary>
	/// Holds the six group arrays in Awake order; SetSelected walks them.
	/// </summary>
	private List<WorkshopElement[]>	mGroups = new List<WorkshopElement[]>();
	// ===============================================================
	// Other functions
	// ===============================================================
	
	public override void	Awake() {
		base.Awake();
		mItems = transform.Find("Panel/Items").GetComponent<RectTransform>();
		
		GetButtonGroup("Doors", mDoors);
		GetButtonGroup("Floors", mFloors);
		GetButtonGroup("Walls", mWalls);
		GetButtonGroup("Ceilings", mCeilings);
		GetButtonGroup("Cabinets", mCabinets);
		GetButtonGroup("Ventilations", mVentilations);
	}
	
	public void		Set(Building building) {
		SetButtonGroup(building.mDoor, mDoors);
		SetButtonGroup(building.mFloor, mFloors);
		SetButtonGroup(building.mWalls, mWalls);
		SetButtonGroup(building.mCeiling, mCeilings);
		SetButtonGroup(building.mCabinets, mCabinets);
		SetButtonGroup(building.mVentilation, mVentilations);
		SetSelected();
	}
	
	/// <summary>
	/// Child a of the named node fills slot a, so each group node needs at least three children.
	/// </summary>
	private void	GetButtonGroup(string groupName, WorkshopElement[] group) {
		for (int a = 0; a < group.Length; a++)
			group[a] = mItems.Find(groupName).GetChild(a).GetComponent<WorkshopElement>();
		
		mGroups.Add(group);
	}
	
	/// <summary>
	/// Binds element a to button a; a list longer than three would run past the end of the array.
	/// </summary>
	private void	SetButtonGroup(List<BuildingElement> element, WorkshopElement[] group) {
		for (int a = 0; a < element.Count; a++)
			group[a].Set(element[a]);
	}
	
	public void 	SetSelected() {
		foreach (WorkshopElement[] group in mGroups) {
			for (int a = 0; a < group.Length; a++) {
				// The group's element type is read from its first button, so a group needs a bound
				// element in slot 0. Example: if GetSelectedGroupElement returns 1, the middle
				// button turns green and the others turn white.
				if (a == BuildingElement.GetSelectedGroupElement(group[0].mBuildingElement.mData.mTypeElement))
					group[a].mButton.image.color = Color.green;
				else
					group[a].mButton.image.color = Color.white;
			}
		}
	}
	
	public override void Back() {
		SelectChildPanel(Interface.mPanelWorkshopUpgrade);
	}
}
