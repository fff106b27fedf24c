/*
 * Licences control which cars the player can receive, and each licence has a price and a level.
 * LicenceData.Init fills a static table with seven entries. Each entry ties a LicenceState to a
 * CarState, a cash price, a level, translated name and info keys, and a short code. Each Licence
 * wraps one of those entries and adds an ownership flag. Order.GetCar reads this table through
 * Career.GetLicence and leaves out any car whose licence is not bought. Init appends to the list
 * without clearing it first, so a second call would add every entry again.
 */
using System.Collections.Generic;
using UnityEngine;

public class Licence
{
	public LicenceData mData;
	public bool mBought;

	public Licence(LicenceData data)
	{
		mData = data;

		// Only an entry whose level is 1 starts out bought; in the table below, that is L1, which
		// is tied to Car_1 and costs 0.
		if (data.mLevel == 1)
		{
			mBought = true;
		}
	}

	/// <summary>
	/// Ownership only goes one way here, because no method in this class sets mBought back to
	/// false.
	/// </summary>
	public void SetBought()
	{
		mBought = true;
	}
}

public class LicenceData
{
	public LicenceState mType = LicenceState.None;
	public CarState mCar = CarState.None;
	public int mCash;
	public int mLevel;
	public TranslateState mName;
	public TranslateState mInfo;
	public string mCode = string.Empty;

	public LicenceData(LicenceState type, CarState car, int cash, int level, TranslateState name, TranslateState info, string code)
	{
		mType = type;
		mCar = car;
		mCash = cash;
		mLevel = level;
		mName = name;
		mInfo = info;
		mCode = code;
	}

	/// <summary>
	/// Order.GetCar writes into a seven-slot array indexed by each entry's mCar, so a car added
	/// here must fit inside that array.
	/// </summary>
	public static List<LicenceData> mList = new List<LicenceData>();

	public static void Init()
	{
		// The arguments are, in order: type, car, cash price, required level, name key, info key
		// and code. The levels rise 1, 2, 4, 6, 8, 10, 12 and the prices rise from 0 to 150000.
		mList.Add(new LicenceData(LicenceState.Licence1, CarState.Car_1, 0, 1, TranslateState.CareerLicence1Name, TranslateState.CareerLicence1Info, "L1"));
		mList.Add(new LicenceData(LicenceState.Licence2, CarState.Car_2, 10000, 2, TranslateState.CareerLicence2Name, TranslateState.CareerLicence2Info, "L2"));
		mList.Add(new LicenceData(LicenceState.Licence3, CarState.Car_3, 25000, 4, TranslateState.CareerLicence3Name, TranslateState.CareerLicence3Info, "L3"));
		mList.Add(new LicenceData(LicenceState.Licence4, CarState.Car_4, 50000, 6, TranslateState.CareerLicence4Name, TranslateState.CareerLicence4Info, "L4"));
		mList.Add(new LicenceData(LicenceState.Licence5, CarState.Car_5, 80000, 8, TranslateState.CareerLicence5Name, TranslateState.CareerLicence5Info, "L5"));
		mList.Add(new LicenceData(LicenceState.Licence6, CarState.Car_6, 110000, 10, TranslateState.CareerLicence6Name, TranslateState.CareerLicence6Info, "L6"));
		mList.Add(new LicenceData(LicenceState.Licence7, CarState.Car_7, 150000, 12, TranslateState.CareerLicence7Name, TranslateState.CareerLicence7Info, "L7"));
	}
}
