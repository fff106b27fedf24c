/*
 * A selectable row for a part removed from the car. Set(Unit) binds the part, re-enables the
 * button and shows its name and icon, while Set(UnitData) only changes the name and icon. SetColor
 * colors the row by the linked order unit's status, using green when there is no order unit. A
 * click opens the missing-part chooser for missing parts, selects the row in the detached panel
 * and advances the tutorial.
 */
using UnityEngine;
using UnityEngine.UI;

public class DetachedItem : MonoBehaviour
{
    [System.NonSerialized]
    public Unit                     mUnit;
    [System.NonSerialized]
    public RectTransform            mRect;

    private Image                   mImage;
    private Text                    mName;
    private Image                   mIcon;
    private Button                  mButton;

    private Color                   mRedDark = new Color32(170, 60, 60, 255);
    private Color                   mRedSelected = Color.red;

    private Color                   mYellowDark = new Color32(220, 160, 0, 130);
    private Color                   mYellowSelected = Color.yellow;

    private Color                   mGreenDark = new Color32(65, 210, 100, 130);
    private Color                   mGreenSelected = Color.green;

    /// <summary>
    /// Missing parts use this one color whether selected or not.
    /// </summary>
    private Color                   mMissing = new Color32(60, 100, 200, 130);

    private void Awake()
    {
        mImage = GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mButton = GetComponent<Button>();
    }

    public void Set(Unit unit)
    {
        mUnit = unit;
        mButton.interactable = true;

        Set(unit.mData);
        
        SetColor(false);
    }

    public void Set(UnitData data)
    {
        mName.text = Localization.Get(data.mUnitName);
        mIcon.sprite = Content.GetUnitUI(data.mIcon);
        mIcon.SetNativeSize();
    }
    
    public void OnClick()
    {
        // A missing part opens the chooser but is still selected in the detached panel afterwards.
        if (mUnit.mOrderUnit != null && mUnit.mOrderUnit.mStatusType == UnitStatus.Miss)
        {
            Interface.mPanelMissingChoose.Set(mUnit.mData);
            Interface.mPanelMissingChoose.Show();
        }
        Interface.mPanelDetached.Select(this);
        // During the tutorial, a selection triggers the "Select" step.
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Select");
        }
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void SetColor(bool selected)
    {
        if (mUnit.mOrderUnit != null)
        {
            // A status outside these four cases leaves the current color unchanged.
            switch (mUnit.mOrderUnit.mStatusType)
            {
                case UnitStatus.Yellow:
                    mImage.color = selected ? mYellowSelected : mYellowDark;
                    break;
                case UnitStatus.Red:
                    mImage.color = selected ? mRedSelected : mRedDark;
                    break;
                case UnitStatus.Miss:
                    mImage.color = mMissing;
                    break;
                case UnitStatus.Green:
                    mImage.color = selected ? mGreenSelected : mGreenDark;
                    break;
            }
        }
        else
        {
            mImage.color = selected ? mGreenSelected : mGreenDark;
        }
    }   
}
