/*
 * Holds the static car catalogue. Init registers the seven car subclasses, whose constructors fill
 * mUnits, then derives each car's price, deduplicated parts list and premium links from that list.
 * Lookups scan their list from the front, return the first match, and log and return null on a
 * miss.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarData
  {
  /// <summary>
  /// Init only appends, so a second call would duplicate every car. CarBuilder calls it only while
  /// the list is empty.
  /// </summary>
  public static List<CarData> mList = new List<CarData>();
  protected static UnitDataSort mSort = new UnitDataSort();

  public int mPrice;
  public CarState mType = CarState.None;
  public string mTypeName = string.Empty;
  public List<UnitData> mUnits = new List<UnitData>();
  public List<UnitData> mParts = new List<UnitData>();

  public static void Init()
    {
    CarColors.Set();
    Order.SetClients();
    
    mList.Add(new Car_1());
    mList.Add(new Car_2());
    mList.Add(new Car_3());
    mList.Add(new Car_4());
    mList.Add(new Car_5());
    mList.Add(new Car_6());
    mList.Add(new Car_7());
  
    foreach (CarData data in mList)
      {
      data.SetPrice();
      data.SetParts();
      data.SetPartsPremium();

      if (Helper.IsEditor())
        {
        data.LogPrices();
        }
      }
    }

  void LogPrices()
    {
    int total = 0;
  
    foreach (UnitData ud in mUnits)
      {
      total += ud.mPrice;
      }
    }

  public void SetPrice()
    {
    foreach (UnitData ud in mUnits)
      {
      // mPrice starts at zero and is only added to, so calling SetPrice twice doubles it.
      mPrice += ud.mPrice;
      }
    // The 10% is added after summing and is truncated, so a sum of 1005 gives 1005 + 100 = 1105.
    mPrice += (int)(mPrice * 0.1f);
    }

  public void SetParts()
    {
    foreach (UnitData ud in mUnits)
      {
      if (!ExistPart(ud))
        {
        // mParts keeps the first entry for each distinct mPart value, in mUnits order.
        mParts.Add(ud);
        }
      }
    mParts.Sort(mSort);
    }

  public void SetPartsPremium()
    {
    foreach (UnitData base_ud in mUnits)
      {
      if (base_ud.mPremium == PremiumState.Base)
        {
        foreach (UnitData premium_ud in mUnits)
          {
          // A Part whose group matches several Base entries joins each one's mPremiums, but its
          // mPremiumBase keeps the last such Base in mUnits order.
          if (premium_ud.mPremium == PremiumState.Part && base_ud.mPremiumGroup == premium_ud.mPremiumGroup)
            {
            premium_ud.mPremiumBase = base_ud;
            base_ud.mPremiums.Add(premium_ud);
            }
          }
        // A Base with no partners is logged but kept.
        if (base_ud.mPremiums.Count == 0)
          {
          Debug.Log("Not found premium parts for unit: " + base_ud.mName);
          }
        }
      }
    }

  bool ExistPart(UnitData unit)
    {
    foreach (UnitData part in mParts)
      {
      if (unit.mPart == part.mPart)
        {
        return true;
        }
      }
    return false;
    }

  public UnitData GetUnit(string name)
    {
    foreach (UnitData unit in mUnits)
      {
      if (unit.mName == name)
        {
        return unit;
        }
      }
    Debug.Log("Can't find unit definition: " + name);
    return null;
    }

  public UnitData GetUnitCode(string code)
    {
    foreach (UnitData unit in mUnits)
      {
      if (unit.mCode == code)
        {
        return unit;
        }
      }
    Debug.Log("Can't find unit code definition: " + code);
    return null;
    }

  public static CarData Get(string name)
    {
    foreach (CarData car in mList)
      {
      if (car.mTypeName == name)
        {
        return car;
        }
      }
    Debug.Log("Can't find car definition: " + name);
    return null;
    }

  /// <summary>
  /// This overload compares mType instead of mTypeName.
  /// </summary>
  public static CarData Get(CarState type)
    {
    foreach (CarData car in mList)
      {
      if (car.mType == type)
        {
        return car;
        }
      }
    Debug.Log("Can't find car definition: " + type.ToString());
    return null;
    }
  }
