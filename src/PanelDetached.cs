/*
 * Lists the units detached from the current car as pooled items, and turns each unit's order
 * status into which of the replace, repair and attach buttons can be pressed. Add and Remove keep
 * mItems in step with the pooled objects and refresh the right panel's detached button, and the
 * panel hides itself when the last item goes. Select stores mSelected, and the OnAttach, OnReplace
 * and OnRepair handlers then read it. The attach-all path charges coins, then attaches every item
 * whose order status is not Miss and drops it from the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelDetached : Panel {
	/// <summary>
	/// Set only by Select; the attach, replace and repair handlers act on it.
	/// </summary>
	[System.NonSerialized]
	public DetachedItem mSelected;
	private RectTransform mItemsContent	= null;

	private Button mReplace	 	= null;
	private Button mRepair 		= null;
	private Button mAttach 		= null;
	private Button mAttachAll 	= null;
	
	private Image mIconReplace	= null;
	private Image mIconRepair	= null;
	private Image mIconAttach	= null;
	private Image mIconAttachAll= null;

	/// <summary>
	/// Kept in creation order; lookups by unit take the first match, so a unit added twice keeps a
	/// second item until Remove is called again.
	/// </summary>
	[System.NonSerialized]
	public List<DetachedItem> mItems = new List<DetachedItem>();

	public override void Awake () {
		base.Awake ();
		
		this.mItemsContent	= transform.Find ("Items/Viewport/Content").GetComponent<RectTransform> ();
		this.mReplace 		= transform.Find ("Replace").GetComponent<Button> ();
		this.mRepair 		= transform.Find ("Repair").GetComponent<Button> ();
		this.mAttach 		= transform.Find ("Attach").GetComponent<Button> ();
		this.mAttachAll		= transform.Find ("AttachAll").GetComponent<Button> ();

		this.mIconReplace	= this.mReplace.transform.Find ("Icon").GetComponent<Image> ();
		this.mIconRepair	= this.mRepair.transform.Find ("Icon").GetComponent<Image> ();
		this.mIconAttach	= this.mAttach.transform.Find ("Icon").GetComponent<Image> ();
		this.mIconAttachAll = this.mAttachAll.transform.Find ("Icon").GetComponent<Image> ();
	}

	public override void Start () {
		base.Start ();

		if (Helper.IsWindowsPhone()) {
			this.mIconAttachAll.sprite = Content.GetIcon ("Icon_CashSmall");
		}
	}

	public DetachedItem Get(Unit unit) {
		// Matches by unit reference, as Remove and Replace do.
		return this.mItems.Find (i => i.mUnit == unit);
	}

	/// <summary>
	/// Each call creates a new item, even for a unit that is already listed.
	/// </summary>
	public void Add(Unit unit) {
		GameObject obj = PoolManager.CreateDetachedItem (this.mItemsContent);
		obj.transform.localScale 	= Vector3.one;
		obj.transform.localPosition = Vector3.zero;

		DetachedItem item = obj.GetComponent<DetachedItem> ();
		item.Set (unit);
		
		this.mItems.Add (item);

		//Enable detached button
		Interface.mPanelRight.SetButtonDetached ();
	}

	public void Remove(Unit unit) {
		DetachedItem item = this.mItems.Find (i => i.mUnit == unit);
		// Uses Unity object truthiness, so an unknown unit leaves the list unchanged and only
		// refreshes the button.
		if (item) {
			mItems.Remove(item);
			PoolManager.DestroyDetachedItem (item.gameObject);
		}
		
		//Disable detached button
		Interface.mPanelRight.SetButtonDetached ();

		//0 items hide panel
		if (mItems.Count == 0) {
			// This check runs even when nothing was removed, so Remove on an empty list still
			// hides the panel.
			this.Hide ();
		}
	}

	public void Replace(Unit unitOld, Unit unitNew) {
		DetachedItem item = this.mItems.Find (i => i.mUnit == unitOld);
		if (item) {
			item.Set (unitNew);
		}
	}

	public void RefreshItems() {
		foreach (DetachedItem item in this.mItems) {
			// Re-applies each item's own unit so that the item's display follows the unit's
			// current state.
			item.Set (item.mUnit);
		}
	}

	public void Select(DetachedItem item) {
		if (item == null) return;

		//Clear select color
		if (mSelected) {
			mSelected.SetColor (false);
		}

		//Set select color
		mSelected = item;

		//Disable all buttons
		SetReplaceButton (false);
		SetRepairButton (false);
		SetAttachButton (false);

		item.SetColor (true);

		//Set button
		if (this.mSelected.mUnit.mOrderUnit != null) {
			// The status enables a single button: Green attaches, Red replaces and Yellow repairs.
			// Any other status, such as Miss, leaves all three off, while a unit with no order
			// unit can always be attached.
			switch (this.mSelected.mUnit.mOrderUnit.mStatusType) {
				case UnitStatus.Green:
					SetAttachButton (true);
					break;

				case UnitStatus.Red:
					SetReplaceButton (true);
					SetAttachButton (false);
					break;

				case UnitStatus.Yellow:
					SetRepairButton(true);
					SetAttachButton(false);
					break;
			}
		}
		else {
			//Attach unit to body
			SetAttachButton(true);
		}
	}

	private void SetAttachButton(bool state) {
		Interface.SetButton (mAttach, mIconAttach, state);
	}

	private void SetRepairButton(bool state) {
		Interface.SetButton (this.mRepair, this.mIconRepair, state);
	}

	private void SetReplaceButton(bool state) {
		Interface.SetButton (this.mReplace, this.mIconReplace, state);
	}

	private void SetAttachAllButton() {
		foreach (var item in this.mItems) {
			// Enabled as soon as one item has no order unit or has a status other than Miss;
			// CoinsEvent uses the same test to pick which items it attaches.
			if ((item.mUnit.mOrderUnit == null || (item.mUnit.mOrderUnit != null && item.mUnit.mOrderUnit.mStatusType != UnitStatus.Miss))) {
				Interface.SetButton (this.mAttachAll, this.mIconAttachAll, true);
				return;
			}
		}
		
		// Reached only when the list is empty or every item is Miss.
		Interface.SetButton (this.mAttachAll, this.mIconAttachAll, false);
	}

	public void OnAttach() {
		if (mSelected == null) return;

		// An attachable unit that still has a part to detach opens the attach/detach panel
		// instead; otherwise it is attached in place and the buttons are recomputed.
		if (this.mSelected.mUnit.mCanBeAttached) {
			if (this.mSelected.mUnit.GetFirstNeedDetached() != null) {
				this.Hide ();

				Interface.mPanelAttachDetach.Set(this.mSelected.mUnit, true, null, Show);
				Interface.mPanelAttachDetach.Show();
			}
			else {
				//Attach
				this.mSelected.mUnit.Attach ();

				//Disable button
				SetAttachButton(false);
				SetAttachAllButton ();
			}
		}
		else {
			//Go to AttachDetach panel
			this.Hide ();

			// The flag passed to the attach/detach panel depends on whether some part must be
			// detached first.
			if (this.mSelected.mUnit.GetFirstNeedDetached() != null) {
				//True - because if attach > detach 0, this elements not even as child body
				Interface.mPanelAttachDetach.Set (this.mSelected.mUnit, true, Show, Show);
			}
			else {
				Interface.mPanelAttachDetach.Set (this.mSelected.mUnit, false, Show, Show);
			}
			
			Interface.mPanelAttachDetach.Show();
		}

		//Audio
		Audio.PlayOneTime (SoundType.Tap);

		//Tutorial
		if (Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}
	}

	public void OnReplace() {
		this.Hide ();

		// Passes mSelected as picked by Select; the replace button is enabled only from Select.
		Interface.mPanelReplace.Set (this.mSelected);
		Interface.mPanelReplace.Show ();

		//Audio
		Audio.PlayOneTime (SoundType.Tap);

		//Tutorial
		if (Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}
	}

	public void OnRepair() {
		this.Hide ();

		//Set active panel for Back button
		Interface.mActivePanel = this;

		//Audio
		Audio.PlayOneTime (SoundType.Tap);

		//Show repair
		UnitRepair.mBody.Set (mSelected.mUnit);
	}

	public override void Show() {
		base.Show ();

		//Buttons
		SetReplaceButton (false);
		SetRepairButton (false);
		SetAttachButton (false);

		// Attach-all reflects the whole list, while the per-item buttons stay off until an item is
		// selected again.
		SetAttachAllButton ();

		//Items
		foreach (var item in this.mItems) {
			item.Set (item.mUnit);
		}

		//Center Items
		Canvas.ForceUpdateCanvases ();
		// The canvas is updated first so that the content width is current; when the items are
		// narrower than the panel, the list snaps back to its start.
		if (this.mItemsContent.rect.width < this.mRect.rect.width) {
			this.mItemsContent.anchoredPosition = new Vector2 (0.0f, 0.0f);
		}
	}

	public void RemoveAll() {
		foreach (var item in this.mItems) {
			// Destroys the objects directly rather than returning them through PoolManager.
			Destroy(item.gameObject);
		}

		this.mItems.Clear ();
	}

	public void onCoins() {
		this.Hide ();

		// On Windows Phone, attach-all costs 10 of the player's cash; with less than 10, an info
		// panel appears and its OK reopens this panel.
		if (Helper.IsWindowsPhone() && Player.mCash < 10) {
			Interface.mPanelInfo.Set (TranslateState.CoinsNotEnoughtWP, onInfoOk);
			Interface.mPanelInfo.Show();

			//Audio
			Audio.PlayOneTime (SoundType.Tap);
			return;
		}

		// The price argument is 10 on Windows Phone and 1 elsewhere, matching what onYes charges.
		Interface.mPanelQuestion.Set (Helper.IsWindowsPhone() ? TranslateState.CoinsAttachAllWP : TranslateState.CoinsAttachAll, onYes, Show, Helper.IsWindowsPhone() ? 10 : 1);
		Interface.mPanelQuestion.Show();

		//Audio
		Audio.PlayOneTime (SoundType.Tap);
	}

	private void onYes() {
		//Native coins
		if (Helper.IsWindowsPhone()) {
			Player.SetCash(-10);
			CoinsEvent();
		} else {
			// Elsewhere CoinsEvent is not called directly; it is handed to BuyByCoins together
			// with the price of 1.
			Player.BuyByCoins(1, CoinsEvent);
		}
	}

	private void CoinsEvent() {
		// Walks backwards so that RemoveAt does not shift indices still to be visited; with 3
		// items, removing index 2 leaves 0 and 1 where they were.
		for (int i=this.mItems.Count-1; i>=0; i--) {
			if ((this.mItems[i].mUnit.mOrderUnit == null || (this.mItems[i].mUnit.mOrderUnit != null && this.mItems[i].mUnit.mOrderUnit.mStatusType != UnitStatus.Miss))) {
				this.mItems[i].mUnit.AttachWithoutCheck();
				Destroy(this.mItems[i].gameObject);
				this.mItems.RemoveAt(i);
			}
		}

		// With no items left, the car body is shown and finishing is checked; otherwise the panel
		// reopens to show the remaining Miss items.
		if (this.mItems.Count == 0) {
			Interface.mPanelRight.SetButtonDetached ();
			Player.mCar.ShowBody();
			Player.mCar.CheckFinished();
		}
		else {
			Show();
		}
	}

	private void onInfoOk() {
		Show ();
	}
}
