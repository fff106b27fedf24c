/*
 * A shop button for the coin package named by Type. Set looks up the Payment entry and registers
 * this button on it. SetPrice later reveals a price string, and a click starts the native purchase
 * for the entry's id.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class CoinItem : MonoBehaviour 
{   
    public PaymentState Type = PaymentState.None;

    private Button      mButton;
    private Text        mPrice;
    private Text        mCount;

    private Payment     mData;

    private void Awake()
    {
        mButton = GetComponent<Button>();
        mPrice = transform.Find("Price").GetComponent<Text>();
		mCount = transform.Find("Count").GetComponent<Text>();

		// The price stays hidden until SetPrice supplies one.
		mPrice.gameObject.SetActive(false);
		
		mButton.onClick.AddListener(onClick);
    }

    public void Set()
    {
        mData = Payment.Get(Type);
        // For an unknown type, mData stays null and nothing is registered.
        if(mData == null)
        {
            return;
        }

        // A Payment entry holds up to two buttons: the first Set fills mItem and any later one
        // fills mItem2.
        if(mData.mItem == null)
        {
            mData.mItem = this;
        }
        else
        {
            mData.mItem2 = this;
        }

        mCount.text = Helper.ToNumber(mData.mCount);
    }

    public void SetPrice(string price)
    {
        mPrice.text = price;       
		mPrice.gameObject.SetActive(true);
    }

    private void onClick()
    {
        UnityNative.Purchase(mData.mId);
		
		Audio.PlayOneTime(SoundType.Tap);
    }
}
