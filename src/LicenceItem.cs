/*
 * A button for one car licence. Set shows it as bought, with a normal button, a color icon and no
 * prices. Otherwise it shows a disabled look, with prices only when the player's level is high
 * enough and a level badge when it is not. OnClick always opens the buy panel but passes onBuy
 * only for an unbought licence within the player's level. onBuy marks the licence bought,
 * refreshes the row, logs the purchase and notifies Player.
 */
using UnityEngine;
using UnityEngine.UI;

public class LicenceItem : MonoBehaviour
{
    [System.NonSerialized]
    public Licence  mLicence;

    private Button  mButton;
    private Image   mIcon;
    private Image mIconLevel;
    private Text    mName;
    private Text    mCash;
    private Text    mCoins;
    private Text    mLevel;
        
    private void Awake()
    {
        mButton = GetComponent<Button>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mIconLevel = transform.Find("Level").GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mCash = transform.Find("Cash/Count").GetComponent<Text>();
        mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mLevel = transform.Find("Level/Count").GetComponent<Text>();
    }

    public void Set(Licence licence)
    {
        mLicence = licence;
        // Every Set re-enables the button.
        mButton.interactable = true;

        mName.text = Localization.Get(mLicence.mData.mName);
        mCash.text = Helper.ToNumber(mLicence.mData.mCash);

        mCoins.text = Helper.ToCoins(mLicence.mData.mCash);
        mLevel.text = mLicence.mData.mLevel.ToString();

        if(mLicence.mBought)
        {
            mButton.image.sprite = Content.mButtonNormal;
            mIconLevel.gameObject.SetActive(false);

            mIcon.sprite = Content.GetIcon("Color" + mLicence.mData.mCar);
            mCash.transform.parent.gameObject.SetActive(false);
            mCoins.transform.parent.gameObject.SetActive(false);           
        }
        else
        {
            mButton.image.sprite = Content.mButtonDisabled;
            mIcon.sprite = Content.GetIcon("Disabled" + mLicence.mData.mCar);
            mCash.transform.parent.gameObject.SetActive(mLicence.mData.mLevel > Player.mLevel ? false : true);
			// Coins are also hidden when Helper.IsWindowsPhone() is true, even if the level allows
			// purchase.
			mCoins.transform.parent.gameObject.SetActive(Helper.IsWindowsPhone() ? false : (mLicence.mData.mLevel > Player.mLevel ? false : true));

            mIconLevel.gameObject.SetActive(mLicence.mData.mLevel > Player.mLevel ? true : false);
        }

        // Resizes the icon after either sprite choice.
        mIcon.SetNativeSize();
    }

    public void OnClick()
    {

        // Bought or level-locked licences open the panel without a callback, for viewing only.
        if (mLicence.mBought || mLicence.mData.mLevel > Player.mLevel)
        {
            Interface.mPanelBuy.Set(mLicence.mData);
        }
        else
        {
            Interface.mPanelBuy.Set(mLicence.mData, onBuy);            
        }
        Interface.mPanelBuy.Show();
        Audio.PlayOneTime(SoundType.Tap);
    }

    private void onBuy()
    {
        // The bought flag is set before Set, so the row switches to the bought look.
        mLicence.mBought = true;
        Set(mLicence);
        FlurryLogic.Instance.LogBuyLicence(mLicence.mData);
		Player.SetLicenceBought(mLicence);
    }
}
