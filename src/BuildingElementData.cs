/*
 * Builds the catalog of upgradable workshop elements that the BuildingElement code above wraps and
 * selects from. Each entry pairs a building, an element type and a tier number mID with a cash
 * price, a recommended level and translation keys for its name and description. Init fills the
 * static mList with 36 entries: three tiers for each of six element types in each of two
 * buildings. BuildingElement marks an entry as already bought when its mLevel is 1, and records a
 * selection in Career as mID + 1.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildingElementData {
    /// <summary>
    /// A tier index from 0 to 2 within one building and element type, so the same value repeats
    /// across the list; SetSelected stores mID + 1 and GetSelectedGroupElement subtracts 1 again,
    /// so a stored 3 maps back to tier 2.
    /// </summary>
    public int mID;                          //номера на елементите които ще се надстрояват
    public BuildingType mType = BuildingType.None;                //Даден тип от стадий (Бл.21 или Бл.22)
	public BuildingElementType mTypeElement = BuildingElementType.None; //Даден тип на елемент(врата, под, стена и т.н.).
	/// <summary>
	/// Tier 0 entries cost 0, since they are already owned and never bought.
	/// </summary>
	public int mCash;                        //количество кеш-и за СЕГАШЕН елемент    
    /// <summary>
    /// The BuildingElement constructor treats level 1 as owned from the start, and in Init only the
    /// tier 0 entries use level 1.
    /// </summary>
    public int mLevel;                       //ниво на който се препоръчва всеки елемент
    public TranslateState mName;             //Име на елемента
    public TranslateState mInfo;             //Информация за елемента
    /// <summary>
    /// Unlike mID, each code in Init is distinct: W1E1 to W1E18 for the first building and W2E1 to
    /// W2E18 for the second, numbered in the order the entries are added.
    /// </summary>
    public string mCode = string.Empty;                  //Код за идентификация на елемента
	
	//Конструктор
	public BuildingElementData(int id, BuildingType type, BuildingElementType element, int cash, int level, TranslateState name, TranslateState info, string code){
		mID = id;
        mType = type;
		mTypeElement = element;
		mCash = cash;
        mLevel = level;
        mName = name;
        mInfo = info;
        mCode = code;
	}

	//тук с тези код се дефинира всеки елемент
    public static List<BuildingElementData> mList = new List<BuildingElementData>();
    /// <summary>
    /// Entries are added grouped by building, then by element type in the order door, floor, wall,
    /// ceiling, cabinets, ventilation, then by tier 0, 1, 2.
    /// </summary>
    public static void Init()
    {
        //БЛ.21
        mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Door, 0, 1, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W1E1"));
        // In the first building, tier 2 costs 1.5 times tier 1, for example 6000 × 1.5 = 9000 for
        // the doors.
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Door, 6000, 3, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W1E2"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Door, 9000, 6, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W1E3"));
        
		// Floors cost twice as much as doors at each tier, with the same recommended levels of 3
		// and 6.
		mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Floor, 0, 1, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W1E4"));
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Floor, 12000, 3, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W1E5"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Floor, 18000, 6, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W1E6"));
        
		mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Wall, 0, 1, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W1E7"));
        // Walls are recommended later than doors and floors, at levels 5 and 8 instead of 3 and 6.
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Wall, 18000, 5, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W1E8"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Wall, 27000, 8, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W1E9"));
        
		mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Ceiling, 0, 1, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W1E10"));
        // Ceilings and cabinets share recommended levels 4 and 7 but differ in price.
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Ceiling, 24000, 4, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W1E11"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Ceiling, 36000, 7, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W1E12"));
        
		mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Cabinets, 0, 1, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W1E13"));
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Cabinets, 30000, 4, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W1E14"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Cabinets, 45000, 7, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W1E15"));
		
		mList.Add(new BuildingElementData(0, BuildingType.Building1, BuildingElementType.Ventilation, 0, 1, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W1E16"));
        // Ventilation is the most expensive group of the first building, with 54000 for the top
        // tier.
        mList.Add(new BuildingElementData(1, BuildingType.Building1, BuildingElementType.Ventilation, 36000, 5, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W1E17"));
        mList.Add(new BuildingElementData(2, BuildingType.Building1, BuildingElementType.Ventilation, 54000, 8, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W1E18"));
        
		//БЛ.22
        //Doors
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Door, 0, 1, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W2E1"));
        // Each tier 1 price here is 1.5 times the matching first-building price, for example 6000
        // × 1.5 = 9000, and the recommended levels start at 10.
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Door, 9000, 10, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W2E2"));
        // Tier 2 is close to 1.5 times tier 1 but not always exact: 9000 × 1.5 would be 13500,
        // while this entry uses 13000.
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Door, 13000, 13, TranslateState.CareerBuildingElement1Name, TranslateState.CareerBuildingElement1Info, "W2E3"));
        //Floor
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Floor, 0, 1, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W2E4"));
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Floor, 18000, 10, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W2E5"));
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Floor, 27000, 13, TranslateState.CareerBuildingElement2Name, TranslateState.CareerBuildingElement2Info, "W2E6"));
        //Walls
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Wall, 0, 1, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W2E7"));
        // Walls again come later than doors and floors, at levels 12 and 15.
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Wall, 27000, 12, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W2E8"));
        // 27000 × 1.5 would be 40500, and this entry uses 40000.
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Wall, 40000, 15, TranslateState.CareerBuildingElement3Name, TranslateState.CareerBuildingElement3Info, "W2E9"));
        //Ceiling
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Ceiling, 0, 1, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W2E10"));
        // Ceilings follow the exact 1.5 ratio: 36000 × 1.5 = 54000.
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Ceiling, 36000, 11, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W2E11"));
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Ceiling, 54000, 14, TranslateState.CareerBuildingElement4Name, TranslateState.CareerBuildingElement4Info, "W2E12"));
        //Cabinets
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Cabinets, 0, 1, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W2E13"));
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Cabinets, 45000, 11, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W2E14"));
        // 45000 × 1.5 would be 67500, and this entry uses 67000.
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Cabinets, 67000, 14, TranslateState.CareerBuildingElement5Name, TranslateState.CareerBuildingElement5Info, "W2E15"));
        //ventilation
        mList.Add(new BuildingElementData(0, BuildingType.Building2, BuildingElementType.Ventilation, 0, 1, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W2E16"));
        mList.Add(new BuildingElementData(1, BuildingType.Building2, BuildingElementType.Ventilation, 54000, 12, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W2E17"));
        // The last entry added, making 18 per building and 36 in all; at 81000 it is the highest
        // price in the catalog.
        mList.Add(new BuildingElementData(2, BuildingType.Building2, BuildingElementType.Ventilation, 81000, 15, TranslateState.CareerBuildingElement6Name, TranslateState.CareerBuildingElement6Info, "W2E18"));
    }
}
