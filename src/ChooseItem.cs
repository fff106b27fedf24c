/*
 * Represents one replacement option for a missing part, either a used part or a new one. Set
 * computes the cash price and a coin price derived from it, then shows the name and icon. A click
 * hands the row to the missing-choose panel, which calls SetColor to mark the selection. Used
 * options are colored in the yellow family and new options in the green family.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChooseItem : MonoBehaviour 
{
    [System.NonSerialized]
    public RectTransform            mRect;
    [System.NonSerialized]
    public UnitData                 mUnit;
    [System.NonSerialized]
    public int                      mCashValue;
    [System.NonSerialized]
    public int                      mCoinsValue;
    /// <summary>
    /// True for a used-part option. It decides both the price rule and the color family.
    /// </summary>
    [System.NonSerialized]
    public bool                     mOld;
    
    private Image                   mImage;
    private Text                    mName;
	private Text                    mPrice;
    private Image					mIcon;
	private Text                    mCoins;

    private Color                   mYellowDark = new Color32(220, 160, 0, 130);
    private Color                   mYellowSelected = Color.yellow;

    private Color				    mGreenDark = new Color32(65, 210, 100, 130);
    private Color				    mGreenSelected = Color.green;

    public void Awake()
    {
        mImage = transform.GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
		mPrice = transform.Find("Price").GetComponent<Text>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mCoins = transform.Find("Coins").GetComponent<Text>();

        if (Helper.IsWindowsPhone())
        {
            mCoins.gameObject.SetActive(false);
        }
    }

    public void Set(UnitData unit, bool old)
    {
        mUnit = unit;
        mCashValue = mUnit.mPrice;
        mOld = old;
                       
        // A used part's discount of 40–60 percent is rolled once and stored on the order unit, so
        // later calls reuse the same price. For example, price 1000 with factor 0.45 gives 1000 -
        // 450 = 550. A stored zero means not yet rolled. The int cast truncates the discount,
        // which rounds the price up.
        if (mOld)
        {
            // The result is dereferenced without a check, so the player's current car order must
            // contain this unit.
            OrderUnit originalUnit = Player.mCar.mOrder.GetOrderUnit(unit);
            if (originalUnit.mMissingPrice == 0)
            {
                originalUnit.mMissingPrice = unit.mPrice - ((int)((unit.mPrice) * Random.Range(0.4f, 0.6f)));
            }
            mCashValue = originalUnit.mMissingPrice;
        }
        else
        {
            mCashValue = mUnit.mPrice;
        }

        // The coin price is computed from the final cash value, whether discounted or full,
        // through a ceiling helper.
        mCoinsValue = Helper.ToCoinsValCeil(mCashValue);

        mName.text = Localization.Get(mUnit.mUnitName);
        mPrice.text = Helper.ToCash(mCashValue);
		mCoins.text = mCoinsValue.ToString();

		// Every option starts unselected; the panel recolors the chosen one.
		SetColor(false);

        mIcon.sprite = Content.GetUnitUI(mUnit.mIcon);
        mIcon.SetNativeSize();
    }

    public void OnClick()
    {
        Interface.mPanelMissingChoose.Select(this);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void SetColor(bool selected)
    {
        if (mOld)
        {
			mImage.color = selected ? mYellowSelected : mYellowDark;
        }
        else
        {			
			mImage.color = selected ? mGreenSelected : mGreenDark;
        }
    }
}
