/*
 * Shows one workshop building as a button and routes clicks to buying, switching or upgrading. Set
 * picks between two looks. A bought building gets a normal button, a colored icon and no prices.
 * An unbought one shows either its prices or a level lock, depending on Player.mLevel. OnClick
 * checks level first, then ownership, then whether the building is the current workshop. The onYes
 * callback given to the buy or question panel marks the building bought if needed, selects and
 * creates it, and refreshes this row.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildingItem : MonoBehaviour
{
	[System.NonSerialized]
    public Building         mBuilding;
    [System.NonSerialized]
    public Button		    mButton;
	private Image		    mIconLevel;
	private Image           mIcon;
	private Text		    mCash;
	private Text 		    mCoins;
    private Text            mLevel;

	private void Awake()
	{              
        mButton = GetComponent<Button>();
		mIconLevel = transform.Find("Level").GetComponent<Image>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mCash = transform.Find("Cash/Count").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mLevel = transform.Find("Level/Count").GetComponent<Text>();

        // When Helper.IsWindowsPhone() is true, the coin price is hidden for the life of the row.
        if(Helper.IsWindowsPhone())
        {
            transform.Find("Coins").gameObject.SetActive(false);
        }
	}

    public void Set(Building building)
    {
        mBuilding = building;
        
        mCash.text = Helper.ToNumber(building.mData.mCash);
        mCoins.text = Helper.ToCoins(building.mData.mCash);
        mLevel.text = building.mData.mLevel.ToString();

        if (building.mBought)
        {
            // Icon keys are "W" plus the type value plus one. For example, type value 0 gives "W1"
            // when bought and "W1Disabled" otherwise.
            mIcon.sprite = Content.GetIcon(string.Format("W{0}", (((int)building.mData.mType) + 1)));
            mButton.image.sprite = Content.mButtonNormal;

            mIconLevel.gameObject.SetActive(false);
            mCash.transform.parent.gameObject.SetActive(false);
            mCoins.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            mIcon.sprite = Content.GetIcon(string.Format("W{0}Disabled", (((int)building.mData.mType) + 1)));
            mButton.image.sprite = Content.mButtonDisabled;

            mIconLevel.gameObject.SetActive(true);
            
            // Prices show only when the player's level reaches the required level, and the level
            // badge shows in the opposite case. For example, required 5 with player level 3 shows
            // the badge and hides both prices.
            mCash.transform.parent.gameObject.SetActive(mBuilding.mData.mLevel > Player.mLevel ? false : true);
			mCoins.transform.parent.gameObject.SetActive(mBuilding.mData.mLevel > Player.mLevel ? false : true);

            mIconLevel.gameObject.SetActive(mBuilding.mData.mLevel > Player.mLevel ? true : false);
        }
    }

    public void OnClick()
    {
        // A level-locked building opens the buy panel without a callback, so the panel can only
        // display it.
        if (Player.mLevel < mBuilding.mData.mLevel)
        {
            Interface.mPanelBuy.Set(mBuilding.mData);
            Interface.mPanelBuy.Show();
            return;
        }

        if (!mBuilding.mBought)
        {
            Interface.mPanelBuy.Set(mBuilding.mData, onYes);
            Interface.mPanelBuy.Show();
        }
        else
        {
            // An owned building that is not the active workshop asks for confirmation before
            // switching.
            if (mBuilding.mData.mType != Player.mWorkshop.mBuilding.mData.mType)
            {
                Interface.mPanelQuestion.Set(TranslateState.CareerBuildingChange, onYes, onNo);
                Interface.mPanelQuestion.Show();
            }
            else
            {
                // An owned building that is already the active workshop opens its upgrade panel
                // instead.
                Interface.mPanelItemsUpgrade.Set(mBuilding);
                Interface.mPanelItemsUpgrade.SelectChildPanel(Interface.mPanelItemsUpgrade);
            }
        }
    }

    private void onYes()
    {
		// This guard lets onYes serve both the purchase path and the switch path. Rank and
		// analytics are updated only on the first purchase.
		if(!mBuilding.mBought)
		{
	        mBuilding.mBought = true;      
	        Player.SetWorkshopRank(Building.mRank);      
	        FlurryLogic.Instance.LogBuyBuilding(mBuilding.mData);
		}

        mButton.image.sprite = Content.mButtonNormal;

        // Selection happens before Create, and Set then refreshes the row.
        // Player.SetBuildingBought runs on both paths.
        Building.SetSelected(mBuilding);
        Building.Create();
        Set(mBuilding);
		Player.SetBuildingBought(mBuilding);
    }

    /// <summary>
    /// Declining the switch leaves everything unchanged.
    /// </summary>
    private void onNo()
    {
    }
}
