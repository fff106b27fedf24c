/*
 * Fills one reward tile with a localized name, an icon and a background. Each public Set variant
 * picks the icon key, position and scale, then calls SetIcon and SetBackground. SetCar and SetUnit
 * use the faded simple background, and the others use the normal button.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelItem : MonoBehaviour
{
	private Text 	mName;
    private Image   mIcon;
    private Image   mBackground;

    private void Awake()
    {
        mName = transform.Find("Name").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mBackground = GetComponent<Image>();
    }
    
    private void SetIcon(Sprite icon, Vector2 pos, float scale)
    {
        mIcon.sprite = icon;
        mIcon.rectTransform.anchoredPosition = pos;
        mIcon.rectTransform.localScale = new Vector3(scale, scale);
        // SetNativeSize runs after the sprite change so the rect matches the new sprite. The
        // localScale set above then shrinks it, for example to 0.6 for car icons.
        mIcon.SetNativeSize();
    }

    private void SetBackground(bool simple)
    {
        mBackground.sprite = simple ? Content.mButtonSimple : Content.mButtonNormal;
        // The simple look also lowers alpha to 0.4.
        mBackground.color = simple ? new Color(1, 1, 1, 0.4f) : Color.white;
    }

    public void SetLicence(LicenceData licence)
    {
        mName.text = Localization.Get(licence.mName);
        SetIcon(Content.GetIcon("Color" + licence.mCar), new Vector2(0, -35), 0.6f);
        SetBackground(false);
    }

    public void SetTool(ToolData tool)
    {
        mName.text = Localization.Get(tool.mName);
        // A tool key is the type name plus the one-based index, so index 0 gives the suffix "_1".
        SetIcon(Content.GetIcon(string.Format("{0}_{1}", tool.mType.ToString(), tool.mIndex + 1)), new Vector2(0, -39), 0.98f);
        SetBackground(false);
    }

    public void SetBuilding(BuildingData building)
    {
        mName.text = Localization.Get(building.mName);
        SetIcon(Content.GetIcon(string.Format("W{0}Small", (int)building.mType + 1)), new Vector2(0, -39), 0.98f);
        SetBackground(false);
    }  

    public void SetBuildingElement(BuildingElementData element)
    {
        mName.text = Localization.Get(element.mName);
        // An element key joins "W" plus the type value plus one, an underscore, the element type
        // and the id.
        SetIcon(Content.GetIcon(string.Format("{0}_{1}{2}", "W" + ((int)element.mType + 1), element.mTypeElement, element.mID)), new Vector2(0, -39), 0.98f);
        SetBackground(false);
    }

    public void SetCar(CarData car)
    {
        // Car tiles show a generic "new parts" label instead of a car name.
        mName.text = Localization.Get(TranslateState.AvailableNewParts);
        SetIcon(Content.GetIcon("Color" + car), new Vector2(0, -35), 0.6f);
        SetBackground(true);
    }
    
    public void SetUnit(UnitData unit)
    {
        mName.text = Localization.Get(unit.mUnitName);
        SetIcon(Content.GetUnitUI(unit.mIcon), new Vector2(0, -35), 0.9f);
        SetBackground(true);
    }
}
