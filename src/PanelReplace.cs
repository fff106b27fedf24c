/*
 * Lists replacement parts of the same type as the selected detached unit, using pooled unit items.
 * When the order asks to change to premium, a premium part of the unit data is looked up, and Add
 * keeps only non-base parts whose premium name matches it. Otherwise parts in the same premium
 * group under another premium name are skipped. Hide returns the rows to the pool.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;

public class PanelReplace : Panel
{
	private RectTransform mItemsContent = null;
	private RectTransform mItemsScroll = null;
	[NonSerialized]
	public List<UnitItem> mItems = new List<UnitItem>();

	public override void Awake()
	{
		base.Awake();

		mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
		mItemsScroll = transform.Find("Items").GetComponent<RectTransform>();
	}

	public void Set(DetachedItem selected)
	{
		mItems.Clear();

		UnitData premiumPart = (selected.mUnit.mOrderUnit.mChangeToPremium)? selected.mUnit.mData.GetPremiumPart("DELPHI"): null;

		foreach(UnitData unit in Player.mCar.mOrder.mCarData.mParts)
		{
			if(unit.mType == selected.mUnit.mData.mType)
				Add(unit, premiumPart, selected);
		}

		Canvas.ForceUpdateCanvases();
		// Wider content than the scroll area is shifted by half the overflow.
		mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mItemsScroll.rect.width ? (mItemsContent.rect.width - mItemsScroll.rect.width) * 0.5f : 0.0f, 0.0f);
	}

	public void Add(UnitData unit, UnitData premiumPart, DetachedItem selected)
	{
		if(premiumPart == null && unit.mPremium != PremiumState.Part && unit.mPremium == PremiumState.Part)
			return;

		// With the selected unit in group A named X, a unit in group A named Y is skipped, while a
		// unit in group B passes this check.
		if(premiumPart == null && unit.mPremiumGroup == selected.mUnit.mData.mPremiumGroup && unit.mPremiumName != selected.mUnit.mData.mPremiumName)
			return;

		if(premiumPart != null && unit.mPremium == PremiumState.Base)
			return ;

		if(premiumPart != null && unit.mPremium == PremiumState.Part && unit.mPremiumName != premiumPart.mPremiumName)
			return ;

		GameObject item = PoolManager.CreateUnitItem(mItemsContent);
		// Scale and local position are reset so a reused pooled item lays out like a new one.
		item.transform.localScale = Vector3.one;
		item.transform.localPosition = Vector3.zero;
		UnitItem unitItem = item.GetComponent<UnitItem>();
		unitItem.Set(unit);
		mItems.Add(unitItem);
	}

	public void OnCancel()
	{
		Hide();
		Audio.Play(SoundType.Tap);
	}

	public override void Hide()
	{
		base.Hide();

		foreach(UnitItem unitItem in mItems)
			PoolManager.DestroyUnitItem(unitItem.gameObject);
	}
}
