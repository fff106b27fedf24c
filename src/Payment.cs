/*
 * Lists the in-app purchases: six coin packs and one item that turns off ads. Init builds each
 * entry with its type, a coin flag and a count. The store id and the price text stay empty until
 * SetId and SetPrice fill them in. SetPrice also passes the price to up to two attached CoinItem
 * objects. Lookups scan the list in order and return the first match. When nothing matches, they
 * log a message and return null. mList is null until Init runs, so every other method needs Init
 * to have been called first.
 */
using System.Collections.Generic;
using UnityEngine;

public class Payment
{
	public PaymentState mType = PaymentState.None;
	public string mId = string.Empty;
	public string mPrice = string.Empty;
	public bool mCoins;
	public int mCount;
	public CoinItem mItem;
	public CoinItem mItem2;

	public static List<Payment> mList = null;

	public Payment(PaymentState type, bool coins, int count)
	{
		mType = type;
		mCoins = coins;
		mCount = count;
	}

	public static void Init()
	{
		mList = new List<Payment>();
		
		// The coin counts go 50, 120, 200, 500, 1000, 2000. The ads-off entry is not a coin pack
		// and has a count of 0.
		mList.Add(new Payment(PaymentState.Coins_1, true, 50));
		mList.Add(new Payment(PaymentState.Coins_2, true, 120));
		mList.Add(new Payment(PaymentState.Coins_3, true, 200));
		mList.Add(new Payment(PaymentState.Coins_4, true, 500));
		mList.Add(new Payment(PaymentState.Coins_5, true, 1000));
		mList.Add(new Payment(PaymentState.Coins_6, true, 2000));
		mList.Add(new Payment(PaymentState.AdvertisementOff, false, 0));
	}

	public static Payment Get(string id)
	{
		foreach (Payment p in mList)
		{
			if (p.mId == id)
			{
				return p;
			}
		}
		
		Debug.Log("Payment not found: " + id);
		return null;
	}
	
	public static Payment Get(PaymentState type)
	{
		foreach (Payment p in mList)
		{
			if (p.mType == type)
			{
				return p;
			}
		}
		
		Debug.Log("Payment not found: " + type.ToString());
		return null;
	}
	
	/// <summary>
	/// Only the first entry with this type gets the id.
	/// </summary>
	public static void SetId(PaymentState type, string id)
	{
		foreach (Payment p in mList)
		{
			if (p.mType == type)
			{
				p.mId = id;
				return;
			}
		}
		
		Debug.Log("Payment not found: " + type.ToString());
	}

	public static void SetPrice(string id, string price)
	{
		foreach (Payment p in mList)
		{
			if (p.mId == id)
			{
				p.mPrice = price;
				
				// Either of the two UI items can be missing, so each one is updated only when it
				// is set.
				if (p.mItem != null)
				{
					p.mItem.SetPrice(price);
				}
				
				if (p.mItem2 != null)
				{
					p.mItem2.SetPrice(price);
				}
				
				return;
			}
		}
		
		Debug.Log("Payment not found: " + id);
	}
}
