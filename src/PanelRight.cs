/*
 * Side panel with a back button and a button that opens the detached-units panel for the car in
 * the workshop. Show refreshes the detached button, which is enabled only when the current order
 * has detached units or a unit with Miss status. onBack installs the caller's back action, and
 * onDelete asks for confirmation before onDeleteYes removes the car.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRight : PanelSide
{
    public delegate void EventBack();

    Button mBack;
    Button mDetached;
    Image mIconDetached;

    public override void Awake()
    {
        base.Awake();

        mBack = transform.Find("ButtonBack").GetComponent<Button>();
        mDetached = transform.Find("ButtonDetached").GetComponent<Button>();
        mIconDetached = mDetached.transform.Find("Icon").GetComponent<Image>();
    }

    public override void Show()
    {
        base.Show();

        SetButtonDetached();
    }

    public void SetButtonDetached()
    {
        if (Player.mCar == null)
        {
            return;
        }

        // Example: with no detached units but one unit marked Miss, this is still true, so the
        // button stays usable.
        bool active = Player.mCar.mOrder.mUnitsDetached.Count > 0 || Player.mCar.mOrder.mUnits.Find(u => u.mStatusType == UnitStatus.Miss) != null;
        mDetached.interactable = active;
        mIconDetached.color = active ? new Color(1, 1, 1, 1) : new Color(1, 1, 1, 0.25f);
    }

    public void onBack(EventBack func)
    {
        // Clearing first means each call replaces the previous back action instead of stacking
        // handlers.
        mBack.onClick.RemoveAllListeners();
        mBack.onClick.AddListener(() =>
        {
            func();
        });

        if (Tutorial.mActive)
        {
            mBack.onClick.AddListener(() =>
            {
                Tutorial.SetNext("Button");
            });
        }
    }

    public void onDetached()
    {
        if (Player.mCar == null)
        {
            return;
        }

        Interface.mPanelDetached.Show();
        Audio.PlayOneTime(SoundType.Tap);

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void onDelete()
    {
        Interface.mPanelQuestion.Set(TranslateState.CarDelete, onDeleteYes, null);
        Interface.mPanelQuestion.Show();
        Audio.PlayOneTime(SoundType.Tap);
    }

    void onDeleteYes()
    {
        Player.mWorkshop.RemoveCar();
        Native.AdShowResignation();
    }
}
