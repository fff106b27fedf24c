using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One kind of client complaint: the order text, the letter that the car tables give the parts it
/// speaks of, and the player level from which each car is offered it.
/// </summary>
public class ServiceData
{
	public static List<ServiceData> mEngine = new List<ServiceData>();
	public static List<ServiceData> mWheel = new List<ServiceData>();
	public static List<ServiceData> mChassis = new List<ServiceData>();
	public static List<ServiceData> mWindow = new List<ServiceData>();
	public static List<ServiceData> mLight = new List<ServiceData>();
	public static List<ServiceData> mDashboard = new List<ServiceData>();

	public UnitState mType;
	public TranslateState mTranslate;
	public char mTag;
	/// <summary>
	/// Save key of the service in an order.
	/// </summary>
	public string mCode;
	/// <summary>
	/// Per CarState: 0 when the car is not offered the service, else the player level from which
	/// it is.
	/// </summary>
	public int[] mLevel = new int[7];
	public bool mChangeToPremium;

	public ServiceData(UnitState type, TranslateState translate, char tag, string code, bool changeToPremium = false)
	{
		mType = type;
		mTranslate = translate;
		mTag = tag;
		mCode = code;
		mChangeToPremium = changeToPremium;

		// Each car is offered the service from the lowest level of its units that carry the
		// letter; premium variants are never damaged themselves, so they don't count.
		foreach (CarData car in CarData.mList)
		{
			foreach (UnitData unit in car.mUnits)
			{
				int level = mLevel[(int)car.mType];
				if (unit.mPremium != PremiumState.Part && unit.mServices.IndexOf(tag) != -1 && (level == 0 || unit.mLevel < level))
				{
					mLevel[(int)car.mType] = unit.mLevel;
				}
			}
		}
	}

	/// <summary>
	/// Runs after CarData.Init, since the levels come from the car tables. The tutorial order takes
	/// mWheel[0], so the first wheel service is the right-hand wheel that it breaks.
	/// </summary>
	public static void Init()
	{
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine1, 'A', "E1"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine2, 'B', "E2"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine3, 'C', "E3"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine4, 'D', "E4"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine5, 'E', "E5"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine6, 'F', "E6"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine7, 'G', "E7"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoEngine8, 'H', "E8"));
		mEngine.Add(new ServiceData(UnitState.Engine, TranslateState.OrderInfoPremium1, 'n', "EP", true));

		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel2, 'J', "K2"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel1, 'I', "K1"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel3, 'K', "K3"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel4, 'L', "K4"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel5, 'M', "K5"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel6, 'N', "K6"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel7, 'O', "K7"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoWheel8, 'P', "K8"));
		mWheel.Add(new ServiceData(UnitState.Wheel, TranslateState.OrderInfoPremium1, 'm', "KP", true));

		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis1, 'R', "P1"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis2, 'S', "P2"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis3, 'T', "P3"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis4, 'U', "P4"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis5, 'W', "P5"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis6, 'X', "P6"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis7, 'Y', "P7"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoChassis8, 'Z', "P8"));
		mChassis.Add(new ServiceData(UnitState.Chassis, TranslateState.OrderInfoPremium1, 'o', "PP", true));

		mWindow.Add(new ServiceData(UnitState.Window, TranslateState.OrderInfoWindow1, 'a', "O1"));
		mWindow.Add(new ServiceData(UnitState.Window, TranslateState.OrderInfoWindow2, 'b', "O2"));
		mWindow.Add(new ServiceData(UnitState.Window, TranslateState.OrderInfoWindow3, 'c', "O3"));
		mWindow.Add(new ServiceData(UnitState.Window, TranslateState.OrderInfoWindow4, 'd', "O4"));

		mLight.Add(new ServiceData(UnitState.Light, TranslateState.OrderInfoLight1, 'e', "R1"));
		mLight.Add(new ServiceData(UnitState.Light, TranslateState.OrderInfoLight2, 'f', "R2"));
		mLight.Add(new ServiceData(UnitState.Light, TranslateState.OrderInfoLight3, 'g', "R3"));
		mLight.Add(new ServiceData(UnitState.Light, TranslateState.OrderInfoLight4, 'h', "R4"));

		mDashboard.Add(new ServiceData(UnitState.Dashboard, TranslateState.OrderInfoDashboard1, 'i', "W1"));
		mDashboard.Add(new ServiceData(UnitState.Dashboard, TranslateState.OrderInfoDashboard2, 'j', "W2"));
		mDashboard.Add(new ServiceData(UnitState.Dashboard, TranslateState.OrderInfoDashboard3, 'k', "W3"));
		mDashboard.Add(new ServiceData(UnitState.Dashboard, TranslateState.OrderInfoDashboard4, 'l', "W4"));
	}

	/// <summary>
	/// An unknown code gives null.
	/// </summary>
	public static ServiceData Get(string code)
	{
		foreach (List<ServiceData> group in new List<ServiceData>[] { mEngine, mWheel, mChassis, mWindow, mLight, mDashboard })
		{
			ServiceData service = group.Find(s => s.mCode == code);
			if (service != null)
			{
				return service;
			}
		}
		return null;
	}
}
