/*
 * Confirmation dialog shown before a car unit can be attached or detached. Set finds the first
 * unit blocking the action and explains what must happen to it first. OnAccept hides the dialog,
 * runs the caller's callback and then detaches or attaches that blocking unit. Set must run before
 * OnAccept, since both accept paths use the unit Set stored.
 */
using UnityEngine;
using UnityEngine.UI;
public class PanelAttachDetach : Panel
{
    public delegate void EventAttachDetach();
    Unit                  mUnit;
    bool                  mDetach;
    Text                  mInfo;
    Image                 mIcon;
    EventAttachDetach     onAccept;
    EventAttachDetach     onCancel;
    Unit                  mNeedDetachAttach;
    public override void  Awake()
    {
        base.Awake();
		mInfo                = transform.Find("Info").GetComponent<Text>();
		mIcon                = transform.Find("Icon").GetComponent<Image>();
    }
    public  void Set(Unit unit, bool detach, EventAttachDetach accept, EventAttachDetach cancel)
    {
		mUnit                = unit;
		mDetach              = detach;
		onAccept             = accept;
		onCancel             = cancel;
        // When detaching, the blocker is the first unit that must come off before mUnit; when
        // attaching, it is the first unit that must be attached first.
        mNeedDetachAttach    = mDetach ? mUnit.GetFirstNeedDetached() : mUnit.GetFirstNeedAttached();
        if (mDetach)
		{
			mInfo.text       = Localization.Get(TranslateState.CarUnitDetachedFirst);
		}
        else if(mNeedDetachAttach.mOrderUnit != null)
		{
            // The message follows the blocker's order status: Miss means buy, Yellow means repair,
            // Red means change, and any other status gives the plain attach text.
            switch(mNeedDetachAttach.mOrderUnit.mStatusType)
            {
                case UnitStatus.Miss:
					mInfo.text = Localization.Get(TranslateState.CarUnitBuyFirst);
                    break;
                case UnitStatus.Yellow:
					mInfo.text = Localization.Get(TranslateState.CarUnitRepairFirst);
                    break;
                case UnitStatus.Red:
					mInfo.text = Localization.Get(TranslateState.CarUnitChangeFirst);
                    break;
                default:
					mInfo.text = Localization.Get(TranslateState.CarUnitAttachedFirst);
                    break;
            }
		}
		else
		{
			mInfo.text = Localization.Get(TranslateState.CarUnitAttachedFirst);
		}
		if(mNeedDetachAttach != null)
		{
			// Adds the blocking unit's localized name on a new line and shows its icon at native
			// size.
			mInfo.text       += "\n" + Localization.Get(mNeedDetachAttach.mData.mUnitName);
			mIcon.sprite      = Content.GetUnitUI(mNeedDetachAttach.mData.mIcon);
			mIcon.SetNativeSize();
		}
    }
    public void OnCancel()
    {
		Hide();
        if (onCancel != null)
		{
            onCancel();
		}
    }
    /// <summary>
    /// The caller's accept callback runs before any unit changes state.
    /// </summary>
    public void OnAccept()
    {
		Hide();
		if(onAccept != null)
		{
			onAccept();
		}
        if (mDetach)
        {
			mUnit.SetCanBeDetached();
			mNeedDetachAttach.Detach();
        }
        else
        {
			// For an attach whose blocker has an order unit that is not Green, nothing more
			// happens. Otherwise mUnit is marked attachable and the blocker is attached.
			if(mNeedDetachAttach.mOrderUnit != null)
			if (mNeedDetachAttach.mOrderUnit.mStatusType != UnitStatus.Green)
			{ 
				return;
			}
			mUnit.SetCanBeAttached();
			mNeedDetachAttach.Attach();
        }
    }
}
