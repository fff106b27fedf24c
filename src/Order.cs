/*
 * Creates and stores repair orders for clients and for auctions. Generate picks a car whose
 * licence is bought, preferring cars with the fewest open orders of the same type. It then picks
 * services from six groups and marks the matching car units red, yellow or missing. Each marked
 * unit adds to the order's cash, points, required level and client bonus time. The static mList
 * holds orders that are still waiting. Save also writes the order on the player's car and the
 * orders in parking. Load rebuilds all of them, hands each one to its panel or to the workshop,
 * and keeps only the waiting orders in mList. Static scratch lists are reused on every call, and
 * SaveData and LoadData must use the same item names and value positions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Order
{
	public List<ServiceData> mServices = new List<ServiceData>();
	public List<OrderUnit> mUnits = new List<OrderUnit>();
	public List<Unit> mUnitsDetached = new List<Unit>();
	public List<string> mUnitsDetachedCode = new List<string>();

	public OrderState mType;
	public OrderStatusState mStatus;
	public CarState mCar;
	public CarData mCarData;
	public int mClient;
	/// <summary>
	/// This is set to a random whole number from 600 to 899 when the order is generated, and
	/// OrderSort sorts orders by it.
	/// </summary>
	public int mAvailableTime;
	public int mPlayerLevel;
	public int mPlayerPoints;
	/// <summary>
	/// This is bonus time. Client orders add time for each damaged unit, and UpdateBonusTime counts
	/// it down while the order is being serviced.
	/// </summary>
	public float mTime;
	public int mCash;
	public int mPrice;
	public int mCosts;
	public Color mColor = Color.white;
	public bool mNew = true;

	/// <summary>
	/// This counts the units marked when the order was generated or loaded. GetConditionPercent
	/// uses it whenever the order is not on the player's car.
	/// </summary>
	private int mDamaged;

	public static int mGenerateTimeClient = 0;
	public static int mGenerateTimeAuction = 0;
	/// <summary>
	/// This static flag is shared by all orders, and bonus time only counts down while it is true.
	/// </summary>
	public static bool mService = false;
	public static List<Order> mList = new List<Order>();
	/// <summary>
	/// The whole-number Random.Range excludes its upper bound, so red status values fall from 1 to
	/// 33, yellow values from 34 to 66, and a missing unit always has the status value 0.
	/// </summary>
	public static int mRed = 34;
	public static int mYellow = 67;
	public static int mMissing = 0;
	public static char[] mGroupCode =
	{
		'P',
		'S',
		'K',
		'R',
		'O',
		'W'
	};

	/// <summary>
	/// There is one counter slot for each car value, which is why GetCar loops over exactly seven
	/// slots.
	/// </summary>
	private static int[] mRandCars = new int[7];
	private static List<int> mRandCarsChoose = new List<int>();
	private static List<int> mRandClients = new List<int>();
	private static List<ServiceData> mRandServices = new List<ServiceData>();
	private static List<ServiceData> mRandServicesGroup = new List<ServiceData>();
	private static List<UnitData> mRandUnits = new List<UnitData>();
	private static List<string> mRandUnitsGroup = new List<string>();

	public Order()
	{
	}

	public Order(DataGroup group)
	{
		LoadData(group);
	}

	public void UpdateBonusTime()
	{
		// The countdown stops once mTime reaches zero. Because the last frame subtracts a whole
		// deltaTime, the final value can end slightly below zero.
		if (mTime <= 0 || !mService)
		{
			return;
		}

		mTime -= Time.deltaTime;

		Interface.mPanelTop.UpdateTime();
		Interface.mPanelService.UpdateTime();
	}

	public Order Generate(OrderState type)
	{
		// mType must be set before GetCar and GetServices, because GetCar counts orders of this
		// type and the service filter removes premium services from auctions.
		mType = type;
		mCar = GetCar();
		mCarData = CarData.Get(mCar);
		mColor = CarColors.Get();
		
		GetServices();

		if (type == OrderState.Client)
		{
			Player.mNewOrders = true;
			mClient = GetClient();
		}
		else
		{
			Player.mNewAuctions = true;
			
			// The auction price is the car's price minus the price of its missing units, times a
			// random factor, rounded to a multiple of 10. For example, 10000 minus 1500 is 8500,
			// and a factor from 0.8 to 1.1 gives a price from 6800 to 9350.
			int missingPrice = 0;
			foreach (OrderUnit unit in mUnits)
			{
				if (unit.mStatus == mMissing)
				{
					missingPrice += unit.mData.mPrice;
				}
			}
			
			mPrice = Helper.RoundMultipleIntNoZero((int)((mCarData.mPrice - missingPrice) * Random.Range(0.8f, 1.1f)), 10);
		}

		// The level and time step must come after the services, because it reads the units they
		// marked.
		SetAvailableTime();
		SetLevelAndDetachedTime();
		
		mList.Add(this);
		Interface.mPanelTop.SetNew();
		return this;
	}
	
	/// <summary>
	/// Builds a fixed first order for Car_1, using colour index 10 and client 11, with one wheel
	/// service. It sets no available time and no bonus time, and it skips SetLevelAndDetachedTime,
	/// so the required level stays at 1.
	/// </summary>
	public Order GenerateTutorial()
	{
		mCar = CarState.Car_1;
		mCarData = CarData.Get(mCar);
		mColor = CarColors.mColors[10];

		mClient = 11;
		
		mType = OrderState.Client;
		GetServicesTutorial();
		mAvailableTime = 0;
		mPlayerLevel = 1;
		mTime = 0;
	
		mList.Add(this);
		Player.mNewOrders = true;
		Interface.mPanelTop.SetNew();
		return this;
	}

	/// <summary>
	/// Does the same as Generate but for a given car. It sets neither new-order flag and does not
	/// update the top panel.
	/// </summary>
	public Order GenerateTest(CarState car, OrderState type)
	{
		mType = type;
		mCar = car;
		mCarData = CarData.Get(mCar);
		mColor = CarColors.Get();
		GetServices();

		if (type == OrderState.Client)
		{
			mClient = GetClient();
		}
		else
		{
			int missingPrice = 0;
			foreach (OrderUnit unit in mUnits)
			{
				if (unit.mStatus == mMissing)
				{
					missingPrice += unit.mData.mPrice;
				}
			}

			mPrice = Helper.RoundMultipleIntNoZero((int)((mCarData.mPrice - missingPrice) * Random.Range(0.8f, 1.1f)), 10);
		}

		SetAvailableTime();
		SetLevelAndDetachedTime();
		
		mList.Add(this);
		return this;
	}

	private void SetAvailableTime()
	{
		mAvailableTime = Random.Range(600, 900);
	}

	private void SetLevelAndDetachedTime()
	{
		// mPlayerLevel becomes the highest level among the marked units. Client orders add 20
		// seconds per unit, 5 more per detached entry, and 20 more if the unit is yellow. For
		// example, a yellow unit with three detached entries plus a plain red unit gives
		// 20+15+20+20 = 75.
		foreach (OrderUnit unit in mUnits)
		{
			if (unit.mData.mLevel > mPlayerLevel)
			{
				mPlayerLevel = unit.mData.mLevel;
			}
			
			if (mType == OrderState.Client)
			{
				mTime += 20;
				mTime += unit.mData.mDetached.Length * 5;
				
				if (unit.mStatusBaseType == UnitStatus.Yellow)
				{
					mTime += 20;
				}
			}
		}
	}

	public string GetConditionPercent()
	{
		// On the player's car, damage is counted live, because repairs turn units green. Any other
		// order uses the count stored at generation. For example, 20 units with 3 damaged gives
		// ToPercent(17, 20).
		if (Player.mCar != null && Player.mCar.mOrder == this)
		{
			int damaged = 0;
			
			foreach (OrderUnit unit in mUnits)
			{
				if (unit.mStatusType != UnitStatus.Green)
				{
					damaged++;
				}
			}
			
			return Helper.ToPercent(mCarData.mUnits.Count - damaged, mCarData.mUnits.Count) + "%";
		}
		else
		{
			return Helper.ToPercent(mCarData.mUnits.Count - mDamaged, mCarData.mUnits.Count) + "%";
		}
	}

	public int GetDiagnosed()
	{
		int count = 0;
		
		foreach (OrderUnit unit in mUnits)
		{
			// Missing units are left out of both the diagnosed count and the total, and both
			// checks use the base status, which a repair does not change.
			if (unit.mDetected && unit.mStatusBaseType != UnitStatus.Miss)
			{
				count++;
			}
		}
		
		return count;
	}

	public int GetTotal()
	{
		int count = 0;
		
		foreach (OrderUnit unit in mUnits)
		{
			if (unit.mStatusBaseType != UnitStatus.Miss)
			{
				count++;
			}
		}
		
		return count;
	}

	public bool CheckFinished()
	{
		bool units = true;
		bool parts = true;

		foreach (OrderUnit orderUnit in mUnits)
		{
			if (orderUnit.mStatusType != UnitStatus.Green)
			{
				units = false;
			}
		}
		
		// This reads Player.mCar directly, so the method needs a car to be in the bay. The order
		// is finished only when every order unit is green and every unit on the car is attached.
		foreach (Unit unit in Player.mCar.mUnits)
		{
			if (!unit.mAttached)
			{
				parts = false;
			}
		}

		return units && parts ? true : false;
	}

	public bool CheckGroupFinished(UnitState type)
	{
		foreach (OrderUnit orderUnit in mUnits)
		{
			if (orderUnit.mType == type && orderUnit.mStatusType != UnitStatus.Green)
			{
				return false;
			}
		}
		
		return true;
	}

	private void GetServices()
	{
		// Each of the six service groups adds at most one candidate to the list.
		mServices.Clear();
		mRandServices.Clear();
		
		GetServices(ServiceData.mEngine);
		GetServices(ServiceData.mWheel);
		GetServices(ServiceData.mChassis);
		GetServices(ServiceData.mWindow);
		GetServices(ServiceData.mLight);
		GetServices(ServiceData.mDashboard);

		// About 60% of orders set this flag. When it is set, units marked mNotVeryOften cannot be
		// chosen.
		bool notVeryOften = Random.Range(0f, 1f) > 0.4f ? true : false;
		// This gives 2 up to one more than the number of candidates, but the loop also stops when
		// the candidates run out, so an order gets at most one service per group.
		int count = Random.Range(2, mRandServices.Count + 2); // 2+
		
		while (count > 0 && mRandServices.Count > 0)
		{
			ServiceData service = mRandServices[Random.Range(0, mRandServices.Count)];
			mRandServices.Remove(service);
			mRandUnits.Clear();

			foreach (UnitData unit in mCarData.mUnits)
			{
				// A unit qualifies if its level is at or below the player's level, it is not a
				// premium part variant, and it lists the service's tag.
				if (
					unit.mLevel <= Player.mLevel &&
					unit.mPremium != PremiumState.Part &&
					unit.mServices.IndexOf(service.mTag) != -1
				)
				{
					if (!notVeryOften || notVeryOften != unit.mNotVeryOften)
					{
						mRandUnits.Add(unit);
					}
				}
			}
			
			if (mRandUnits.Count > 0)
			{
				// The upper bound is excluded, so this asks for 1 to 3 units when there are 4
				// candidates, and 1 to 4 units when there are 5 or more. A single candidate asks
				// for 1. A service with no candidates is dropped without using up any of the
				// count.
				SetServiceUnits(mRandUnits, Random.Range(1, mRandUnits.Count < 5 ? mRandUnits.Count : 5), service);
				mServices.Add(service);
				count--;
			}
		}
	}
	
	private void GetServicesTutorial()
	{
		mServices.Clear();
		
		// The first wheel service is always used. The car must have at least four units whose
		// names contain the literal, because the fourth one is the unit that is marked red.
		ServiceData service = ServiceData.mWheel[0];
		mRandServices.Remove(service);
		mRandUnits.Clear();

		foreach (UnitData unit in mCarData.mUnits)
		{
			if (unit.mName.Contains("Kolo"))
			{
				mRandUnits.Add(unit);
			}
		}

		mDamaged++;
		SetServiceRed(new OrderUnit(mRandUnits[3]), service);
		mServices.Add(service);
	}

	private void GetServices(List<ServiceData> group)
	{
		mRandServicesGroup.Clear();
		
		foreach (ServiceData service in group)
		{
			// Each service holds one level for each car. A level of 0 means the service is not
			// offered for that car; otherwise the level must be at or below the player's level.
			if (service.mLevel[(int)mCar] > 0 && service.mLevel[(int)mCar] <= Player.mLevel)
			{
				mRandServicesGroup.Add(service);
			}
		}

		if (mType == OrderState.Auction)
		{
			// The loop runs backwards, so removing an entry does not skip the next one.
			for (int j = mRandServicesGroup.Count - 1; j >= 0; j--)
			{
				if (mRandServicesGroup[j].mChangeToPremium)
				{
					mRandServicesGroup.RemoveAt(j);
				}
			}
		}
		
		// If the group has a premium service, it is chosen one time in three. Otherwise a random
		// entry is chosen, which may still be the premium service.
		if (IsPremium(mRandServicesGroup) && Random.Range(0, 3) == 0)
		{
			mRandServices.Add(GetPremium(mRandServicesGroup));
		}
		else if (mRandServicesGroup.Count > 0)
		{
			mRandServices.Add(mRandServicesGroup[Random.Range(0, mRandServicesGroup.Count)]);
		}
	}

	private void SetServiceUnits(List<UnitData> units, int count, ServiceData data)
	{
		mRandUnitsGroup.Clear();
		
		foreach (UnitData unit in units)
		{
			if (unit.mRepairGroup != null && mRandUnitsGroup.IndexOf(unit.mRepairGroup) == -1)
			{
				mRandUnitsGroup.Add(unit.mRepairGroup);
			}
		}
		
		// When the candidates span more than one repair group, one group is kept at random,
		// together with every unit that has no group.
		if (mRandUnitsGroup.Count > 1)
		{
			string group = mRandUnitsGroup[Random.Range(0, mRandUnitsGroup.Count)];
			
			for (int j = units.Count - 1; j >= 0; j--)
			{
				if (units[j].mRepairGroup != null && units[j].mRepairGroup != group)
				{
					units.RemoveAt(j);
				}
			}
		}
		
		while (count > 0 && units.Count > 0)
		{
			UnitData unit = units[Random.Range(0, units.Count)];

			// For a service that does not change units to premium, a base unit is swapped for a
			// random premium variant half the time, because values 5 to 9 out of 0 to 9 pass.
			if (!data.mChangeToPremium && unit.mPremium == PremiumState.Base && Random.Range(0, 10) > 4)
			{
				unit = unit.mPremiums[Random.Range(0, unit.mPremiums.Count)];
			}

			if (unit.mRepairGroup != null)
			{
				// A grouped unit marks every unit in its group on the car. Each of those units is
				// removed from the candidates, with a part variant removing its base unit instead.
				// The count still drops by only one.
				foreach (UnitData u in mCarData.mUnits)
				{
					if (u.mRepairGroup == unit.mRepairGroup)
					{
						SetService(u, data);
						units.Remove(u.mPremium == PremiumState.Part ? u.mPremiumBase : u);
					}
				}
			}
			else
			{
				SetService(unit, data);
				units.Remove(unit.mPremium == PremiumState.Part ? unit.mPremiumBase : unit);
			}

			count--;
		}
	}
	
	private void SetService(UnitData unit, ServiceData data)
	{
		// Premium services and windows always turn red, and dashboards always turn yellow. Other
		// units are drawn from 0 to 2 for clients (red 2/3, yellow 1/3) or from 0 to 4 for
		// auctions (red 2/5, yellow 1/5, missing 2/5).
		mDamaged++;
		
		if (data.mChangeToPremium)
		{
			SetServiceRed(new OrderUnit(unit), data);
		}
		else if (unit.mType == UnitState.Window)
		{
			SetServiceRed(new OrderUnit(unit), data);
		}
		else if (unit.mType == UnitState.Dashboard)
		{
			SetServiceYellow(new OrderUnit(unit), data);
		}
		else
		{
			switch (Random.Range(0, mType == OrderState.Client ? 3 : 5))
			{
				case 0:
					SetServiceRed(new OrderUnit(unit), data);
					break;
				case 1:
					SetServiceYellow(new OrderUnit(unit), data);
					break;
				case 2:
					SetServiceRed(new OrderUnit(unit), data);
					break;
				case 3:
					SetServiceMissing(new OrderUnit(unit), data);
					break;
				case 4:
					SetServiceMissing(new OrderUnit(unit), data);
					break;
			}
		}
	}

	private void SetServiceRed(OrderUnit unit, ServiceData data)
	{
		unit.mType = data.mType;
		unit.mStatus = Random.Range(1, mRed);
		unit.mStatusType = unit.mStatusBaseType = UnitStatus.Red;
		unit.mChangeToPremium = data.mChangeToPremium;
		// A red unit gives double points to clients. Its cash is the replace cost, based on three
		// times the unit price when the service is premium.
		mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 2 : unit.mData.mPoints;
		
		mCash += Helper.GetReplaceCash(unit.mData.mPrice * (data.mChangeToPremium ? 3 : 1));
		mUnits.Add(unit);
	}
	
	private void SetServiceYellow(OrderUnit unit, ServiceData data)
	{
		unit.mType = data.mType;
		unit.mStatus = Random.Range(mRed, mYellow);;
		unit.mStatusType = unit.mStatusBaseType = UnitStatus.Yellow;
		// A yellow unit gives triple points to clients and pays the repair cost. Auction orders
		// give plain points in every case.
		mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 3 : unit.mData.mPoints;
		
		mCash += Helper.GetRepairCash(unit.mData.mPrice);
		mUnits.Add(unit);
	}
	
	private void SetServiceMissing(OrderUnit unit, ServiceData data)
	{
		unit.mType = data.mType;
		unit.mStatus = mMissing;
		unit.mStatusType = unit.mStatusBaseType = UnitStatus.Miss;
		mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 2 : unit.mData.mPoints;
		
		// A missing unit pays the part price plus the replace cost.
		mCash += unit.mData.mPrice;
		mCash += Helper.GetReplaceCash(unit.mData.mPrice);
		mUnits.Add(unit);
	}

	private CarState GetCar()
	{
		mRandCarsChoose.Clear();
		
		for (int i = 0; i < 7; i++)
		{
			mRandCars[i] = 0;
		}

		// Each slot counts the waiting orders of this type that use that car. Cars whose licence
		// is not bought are then marked -1.
		foreach (Order order in mList)
		{
			if (order.mType == mType)
			{
				mRandCars[(int)order.mCar]++;
			}
		}

		foreach (LicenceData data in LicenceData.mList)
		{
			if (!Career.GetLicence(data.mType).mBought)
			{
				mRandCars[(int)data.mCar] = -1;
			}
		}
		
		for (int i = 0; i < 7; i++)
		{
			if (mRandCars[i] == 0)
			{
				mRandCarsChoose.Add(i);
			}
		}
	
		// A car with no waiting orders of this type is picked at random. If there is none, the
		// fallback starts with slot 0 and keeps any later unlocked slot that has a lower count.
		// For example, counts 1, 2, -1 give slot 0.
		if (mRandCarsChoose.Count > 0)
		{
			return (CarState)mRandCarsChoose[Random.Range(0, mRandCarsChoose.Count)];
		}
		else
		{
			int index = 0;
			int fewest = mRandCars[0];
			
			for (int i = 1; i < 7; i++)
			{
				if (mRandCars[i] != -1 && mRandCars[i] < fewest)
				{
					index = i;
					fewest = mRandCars[i];
				}
			}
			
			return (CarState)index;
		}
	}
	
	public int GetUnits(UnitState type)
	{
		int count = 0;
		foreach (OrderUnit unit in mUnits)
		{
			if (unit.mType == type)
			{
				count++;
			}
		}
		return count;
	}
	
	public void AddDetached(Unit unit)
	{
		// The same Unit is added only once.
		if (mUnitsDetached.IndexOf(unit) != -1)
		{
			return;
		}
	
		mUnitsDetached.Add(unit);
	}

	public bool IsPremium()
	{
		foreach (ServiceData data in mServices)
		{
			if (data.mChangeToPremium)
			{
				return true;
			}
		}
		
		return false;
	}

	public static bool IsPremium(List<ServiceData> services)
	{
		foreach (ServiceData data in services)
		{
			if (data.mChangeToPremium)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Returns the first premium service in the list, or null when there is none.
	/// </summary>
	public static ServiceData GetPremium(List<ServiceData> services)
	{
		foreach (ServiceData data in services)
		{
			if (data.mChangeToPremium)
			{
				return data;
			}
		}
		
		return null;
	}

    public static void GenerateTime(OrderState type)
	{
		if (type == OrderState.Client)
		{
			// The next generation delay is a random whole number from 20 to 29. Only the counter
			// for the given type is changed.
			mGenerateTimeClient = Random.Range(20, 30);
		}
		else
		{
			mGenerateTimeAuction = Random.Range(20, 30);
		}
	}

    // Random client from list
    private static int GetClient()
	{
		// SetClients must leave at least one client in the list, because an empty list has no
		// index to draw from.
		SetClients();
		int client = mRandClients[Random.Range(0, mRandClients.Count)];
		mRandClients.Remove(client);
		return client;
	}

    // Set clients, don't repeat
    public static void SetClients()
	{
		// The list is refilled with 0 to Content.mClients - 1 only when it is empty. Clients used
		// by waiting orders are then removed, so they are not repeated.
		if (mRandClients.Count == 0)
        {
			for (int j = 0; j < Content.mClients; j++)
            {
				mRandClients.Add(j);
            }
        }

        foreach (Order order in mList)
        {
			mRandClients.Remove(order.mClient);
        }
    }

	public void SaveData()
	{
		Data.AddGroup("Order");
		Data.AddData("Type", (int)mType, (int)mStatus);
		Data.AddData("Car", (int)mCar);
		// Colour is stored as three whole numbers from 0 to 255, and alpha is not saved.
		Data.AddData("Color", (int)(mColor.r * 255), (int)(mColor.g * 255), (int)(mColor.b * 255));
		Data.AddData("Client", mClient);
		Data.AddData("Level", mPlayerLevel);
		Data.AddData("Player", mPlayerPoints);
		Data.AddData("Cash", mCash);
		Data.AddData("Price", mPrice);
		Data.AddData("Costs", mCosts);
		Data.AddData("New", mNew);
		// The bonus time is saved as a float, and LoadData reads it back with GetFloat.
		Data.AddData("Time", mTime);
		Data.AddData("Available", mAvailableTime);
		
		Data.AddData("Services");
		foreach (ServiceData service in mServices)
		{
			Data.AddValue(service.mCode);
		}
		
		foreach (OrderUnit unit in mUnits)
		{
			// The unit values sit at positions 0 to 5 in this order: code, status, status type,
			// base type, detected, type. LoadData reads them at the same positions.
			Data.AddData("Unit", unit.mData.mCode);
			Data.AddValue(unit.mStatus);
			Data.AddValue((int)unit.mStatusType);
			Data.AddValue((int)unit.mStatusBaseType);
			Data.AddValue(unit.mDetected);
			Data.AddValue((int)unit.mType);
		}
		
		Data.AddData("UnitsDetached");
		foreach (Unit unit in mUnitsDetached)
		{
			Data.AddValue(unit.mData.mCode);
		}
		// A loaded order keeps its detached parts as codes until its car is back in the bay.
		foreach (string code in mUnitsDetachedCode)
		{
			Data.AddValue(code);
		}
	}

	public void LoadData(DataGroup group)
	{
		foreach (DataItem item in group.mItems)
		{
			switch (item.GetName())
			{
				case "Type":
					mType = (OrderState)item.GetInt(0);
					mStatus = (OrderStatusState)item.GetInt(1);
					break;
				case "Car":
					mCar = (CarState)item.GetInt(0);
					// "Car" is written before any "Unit" item, so mCarData is already set when the
					// units are looked up.
					mCarData = CarData.Get(mCar);
					break;
				case "Color":
					mColor.r = item.GetInt(0) / 255f;
					mColor.g = item.GetInt(1) / 255f;
					mColor.b = item.GetInt(2) / 255f;
					// The loaded colour and client are removed from the shared pools, so newly
					// generated orders do not reuse them.
					CarColors.mColors.Remove(mColor);
					break;
				case "Client":
					mClient = item.GetInt(0);
					mRandClients.Remove(mClient);
					break;
				case "Level":
					mPlayerLevel = item.GetInt(0);
					break;
				case "Player":
					mPlayerPoints = item.GetInt(0);
					break;
				case "Cash":
					mCash = item.GetInt(0);
					break;
				case "Price":
					mPrice = item.GetInt(0);
					break;
				case "Costs":
					mCosts = item.GetInt(0);
					break;
				case "New":
					mNew = item.GetBool(0);
					break;
				case "Time":
					mTime = item.GetFloat(0);
					break;
				case "Available":
					mAvailableTime = item.GetInt(0);
					break;
				case "Services":
					for (int j = 0; j < item.GetCount(); j++)
					{
						mServices.Add(ServiceData.Get(item.GetString(j)));
					}
					break;
				case "Unit":
					// A unit code the car does not know is skipped, and only units that are found
					// add to the damage count.
					UnitData unit = mCarData.GetUnitCode(item.GetString(0));
					if (unit != null)
					{
						OrderUnit orderUnit = new OrderUnit(unit);
						orderUnit.mStatus = item.GetInt(1);
						orderUnit.mStatusType = (UnitStatus)item.GetInt(2);
						orderUnit.mStatusBaseType = (UnitStatus)item.GetInt(3);
						orderUnit.mDetected = item.GetBool(4);
						orderUnit.mType = (UnitState)item.GetInt(5);
						mUnits.Add(orderUnit);
						mDamaged++;
					}
					break;
				case "UnitsDetached":
					for (int j = 0; j < item.GetCount(); j++)
					{
						mUnitsDetachedCode.Add(item.GetString(j));
					}
					break;
			}
		}
	
		// The premium flag on units is not saved. It is rebuilt here by marking every unit whose
		// type matches a premium service.
		foreach (ServiceData service in mServices)
		{
			if (service.mChangeToPremium)
			{
				foreach (OrderUnit unit in mUnits)
				{
					if (unit.mType == service.mType)
					{
						unit.mChangeToPremium = true;
					}
				}
			}
		}
	}

	public static void Save()
	{
		// The file covers the waiting orders, the order on the player's car and every parked
		// order, followed by one "Data" group that holds the two generation timers.
		Data.Prepare();
		
		foreach (Order order in mList)
		{
			order.SaveData();
		}

		if (Player.mCar != null)
		{
			Player.mCar.mOrder.SaveData();
		}
		
		foreach (ParkingItem item in Interface.mPanelParking.mItems)
		{
			item.mOrder.SaveData();
		}

		Data.AddGroup("Data");
		Data.AddData("TimeClient", mGenerateTimeClient);
		Data.AddData("TimeAuction", mGenerateTimeAuction);

		Data.Save("Orders.dat");
	}

	public static void Load()
	{
		Data.Load("Orders.dat");

		foreach (DataGroup group in Data.mGroups)
		{
			switch (group.mName)
			{
				case "Order":
					mList.Add(new Order(group));
					break;
				case "Data":
					foreach (DataItem item in group.mItems)
					{
						switch (item.GetName())
						{
							case "TimeClient":
								mGenerateTimeClient = item.GetInt(0);
								break;
							case "TimeAuction":
								mGenerateTimeAuction = item.GetInt(0);
								break;
						}
					}
					break;
			}
		}

		foreach (Order order in mList)
		{
			// Orders with status None go to the orders or auction panel by type. Parking orders go
			// to the parking panel, and workshop orders are set on the workshop.
			switch (order.mStatus)
			{
				case OrderStatusState.None:
					if (order.mType == OrderState.Client)
					{
						Interface.mPanelOrders.Add(order);
					}
					else if (order.mType == OrderState.Auction)
					{
						Interface.mPanelAuctions.Add(order);
					}
					break;
				case OrderStatusState.Parking:
					Interface.mPanelParking.Add(order);
					break;
				case OrderStatusState.Workshop:
					Player.mWorkshop.SetOrder(order);
					break;
			}
		}

		// After they have been handed out, every order whose status is not None is removed, so
		// mList keeps only waiting orders.
		for (int i = mList.Count - 1; i >= 0; i--)
		{
			if (mList[i].mStatus != OrderStatusState.None)
			{
				mList.RemoveAt(i);
			}
		}
	}
	
	/// <summary>
	/// Logs the name together with the number of units at or below the given level.
	/// </summary>
	public static void Check(string name, List<OrderUnit> list, int level)
	{
		int count = 0;
		foreach (OrderUnit item in list)
		{
			if (item.mData.mLevel <= level)
			{
				count++;
			}
		}

		Debug.Log(name + count);
	}

	public OrderUnit GetOrderUnit(UnitData data)
	{
		foreach (OrderUnit unit in mUnits)
		{
			// Units are matched by name rather than by reference, and the method returns null when
			// nothing matches.
			if (unit.mData.mName == data.mName)
			{
				return unit;
			}
		}
		
		return null;
	}
}

public class OrderSort : IComparer<Order>
{
	public int Compare(Order x, Order y)
	{
		// Sorts orders in ascending order of available time.
		return x.mAvailableTime.CompareTo(y.mAvailableTime);
	}
}

public class OrderUnit
{
	public UnitData mData;
	/// <summary>
	/// A new unit starts at status 100 and green. The SetService methods in Order overwrite both
	/// values.
	/// </summary>
	public int mStatus = 100;
	public bool mDetected;
	public UnitState mType = UnitState.None;
	public UnitStatus mStatusType = UnitStatus.Green;
	public UnitStatus mStatusBaseType = UnitStatus.Green;
	public bool mChangeToPremium;
	public int mMissingPrice;

	public OrderUnit(UnitData data)
	{
		mData = data;
	}
}
