/*
 * Keeps career progress in static lists of licences, tools and buildings that Init builds from the
 * data lists, and looks entries up by type or code. Bought flags and set indices are stored and
 * read back through the Data group and item store. Init must run before any lookup, bonus sum,
 * Save or Load. Save and Load treat mBuildings[0] and mBuildings[1] as the W1 and W2 buildings and
 * handle three elements per list. After reading, Load rebuilds the buildings, recomputes the
 * player's workshop bonus and applies the saved tool sets.
 */
using UnityEngine;
using System.Collections.Generic;

using System.IO; 

public class Career { 

	public static List<Licence> mLicences = new List<Licence>();
	public static List<Tool> mTools = new List<Tool>();
	public static List<Building> mBuildings = new List<Building>();

	/// <summary>
	/// Set indices default to 1. The workshop, toolbox and vulcanization values go in the Workshop
	/// group, and Load passes the last two to Tool.SetTool.
	/// </summary>
	public static int mWorkshopSet = 1;

	/// <summary>
	/// Per-element set indices of mBuildings[0]. Save writes them as the six values of the W1 Set
	/// item in this field order, and Load reads them back by position 0 to 5, so both sides must
	/// change together.
	/// </summary>
	public static int mDoorSetW1 = 1;
	public static int mFloorSetW1 = 1;
	public static int mWallSetW1 = 1;
	public static int mCeilingSetW1 = 1;
	public static int mCabinetsSetW1 = 1;
	public static int mVentilationSetW1 = 1;

	/// <summary>
	/// Same as the W1 fields, for mBuildings[1] and the W2 group.
	/// </summary>
	public static int mDoorSetW2 = 1;
	public static int mFloorSetW2 = 1;
	public static int mWallSetW2 = 1;
	public static int mCeilingSetW2 = 1;
	public static int mCabinetsSetW2 = 1;
	public static int mVentilationSetW2 = 1;

	public static int mToolboxSet = 1;
	public static int mVulcanizationSet = 1;


	/// <summary>
	/// Creates one object per data entry, in data-list order, which fixes which building sits at
	/// index 0 and which at index 1.
	/// </summary>
	public static void Init(){

		foreach(LicenceData data in LicenceData.mList){
			mLicences.Add( new Licence(data));
		}
		foreach(ToolData data in ToolData.mList){
			mTools.Add( new Tool (data));
		}
		foreach(BuildingData data in BuildingData.mList){
			mBuildings.Add( new Building (data));
		}
	}

	/// <summary>
	/// Linear search that returns the first match, or null when none matches; Load checks for that
	/// null.
	/// </summary>
	public static Licence GetLicence(LicenceState type){
		foreach(Licence licence in mLicences){
			if(licence.mData.mType == type){
				return licence;
			}
		}
		return null;
	}
    public static Licence GetLicence(string code)
    {
        foreach (Licence licence in mLicences)
        {
            if (licence.mData.mCode == code)
            {
                return licence;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the bought flag of the first licence tied to this car, and false when no licence
    /// names the car.
    /// </summary>
    public static bool CheckLicenceBought(CarState state){
		foreach(Licence licence in mLicences){
			if(licence.mData.mCar == state){
				return licence.mBought;
			}
		}
		return false;
	}



	/// <summary>
	/// Matches on type and index together; null when no tool has both.
	/// </summary>
	public static Tool GetTool(ToolType type,int index){
		foreach(Tool tool in mTools){
			if(tool.mData.mType == type && tool.mData.mIndex == index){
				return tool;
			}
		}
		return null;
	}
    public static Tool GetTool(string code)
    {
        foreach (Tool tool in mTools)
        {
            if (tool.mData.mCode == code)
            {
                return tool;
            }
        }
        return null;
    }

    public static Building GetBuilding(BuildingType type){
		foreach(Building building in mBuildings){
			if(building.mData.mType == type){
				return building;
			}
		}
		return null;
	}
    
	/// <summary>
	/// Adds the element bonus of every building's six element lists, plus Building.mRank once the
	/// second building is bought. Example: two bought door elements past the first and one bought
	/// floor element give 3 × Building.mElementRank.
	/// </summary>
	public static int GetWorkshopBonus(){
		int bonus = 0;

		for (int i=0; i<mBuildings.Count; i++) {

			bonus += CheckBought (mBuildings [i],mBuildings [i].mDoor); 
			bonus += CheckBought (mBuildings [i],mBuildings [i].mFloor); 	
			bonus += CheckBought (mBuildings [i],mBuildings [i].mWalls); 	
			bonus += CheckBought (mBuildings [i],mBuildings [i].mCeiling); 	
			bonus += CheckBought (mBuildings [i],mBuildings [i].mCabinets); 
			bonus += CheckBought (mBuildings [i],mBuildings [i].mVentilation); 

		}

		if (mBuildings [1].mBought) {
			bonus += Building.mRank;
		}

		return bonus;

	}

	/// <summary>
	/// Starts at index 1, so the first element of a list never adds to the bonus, whether it is
	/// bought or not.
	/// </summary>
	private static int CheckBought(Building building ,List<BuildingElement>elements){

		int bonus = 0;
		for(int i = 1; i < elements.Count; i++){

			if(elements[i].mBought){
				bonus+= Building.mElementRank;
			}

		}

		return bonus;
	}



	/// <summary>
	/// Each item is added after the AddGroup call that names the group Load reads it from, and Load
	/// uses the same file name.
	/// </summary>
	public static void Save(){

		Data.Prepare ();

		Data.AddGroup ("Licences");

		// Only bought licences are written, each as true. On Load, licences missing from the file
		// keep whatever flag they already have.
		foreach (Licence licence in mLicences) {
			if (licence.mBought) {
				Data.AddData (licence.mData.mCode, true);
			}
		}

		Data.AddGroup ("Workshop");
		Data.AddData ("Main", mWorkshopSet);
		Data.AddData ("Toolbox", mToolboxSet);
		Data.AddData ("Vulcanization", mVulcanizationSet);


		Data.AddGroup ("W1");
		Data.AddData ("Bought",mBuildings[0].mBought);

		AddData ("Doors", mBuildings [0].mDoor);
		AddData ("Floors", mBuildings [0].mFloor);
		AddData ("Walls", mBuildings [0].mWalls);
		AddData ("Ceilings", mBuildings [0].mCeiling);
		AddData ("Cabinets", mBuildings [0].mCabinets);
		AddData ("Ventilations", mBuildings [0].mVentilation);
		// The Set item is created bare and then filled by the six AddValue calls that follow.
		Data.AddData ("Set");
		Data.AddValue(mDoorSetW1);
		Data.AddValue(mFloorSetW1);
		Data.AddValue(mWallSetW1);
		Data.AddValue(mCeilingSetW1);
		Data.AddValue(mCabinetsSetW1);
		Data.AddValue(mVentilationSetW1);

		Data.AddGroup ("W2");
		Data.AddData ("Bought",mBuildings[1].mBought);


		AddData ("Doors",mBuildings[1].mDoor);
		AddData ("Floors", mBuildings [1].mFloor);
		AddData ("Walls", mBuildings [1].mWalls);
		AddData ("Ceilings", mBuildings [1].mCeiling);
		AddData ("Cabinets", mBuildings [1].mCabinets);
		AddData ("Ventilations", mBuildings [1].mVentilation);
		Data.AddData ("Set");
		Data.AddValue(mDoorSetW2);
		Data.AddValue(mFloorSetW2);
		Data.AddValue(mWallSetW2);
		Data.AddValue(mCeilingSetW2);
		Data.AddValue(mCabinetsSetW2);
		Data.AddValue(mVentilationSetW2);

		Data.AddGroup ("Tools");
		foreach (Tool tool in mTools) {
			if (tool.mBought) {
				Data.AddData (tool.mData.mCode, true);
			}
		}
			
		Data.Save ("Career.dat");


	}

	/// <summary>
	/// Writes the bought flags of the first three elements only, so each list needs at least three
	/// entries; LoadData reads them back in the same order.
	/// </summary>
	private static void AddData(string name,List<BuildingElement> list){

		Data.AddData (name,
			list[0].mBought,
			list[1].mBought,
			list[2].mBought);

	}

	public static void Load(){

		Data.Load ("Career.dat");

		// Groups and items whose names are not listed here are skipped, and absent ones leave the
		// current values in place.
		foreach (DataGroup group in Data.mGroups) {
			switch (group.mName) {
			case "Licences":
				foreach (DataItem item in group.mItems) {
					// Codes that match no licence are ignored.
					Licence licence = GetLicence (item.GetName ());
					if (licence != null) {
						licence.mBought = item.GetBool (0);
					}

				}
				break;
			case "Workshop":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Main":
						mWorkshopSet = item.GetInt (0);
						break;
					case "Toolbox":
						mToolboxSet = item.GetInt (0);
						break;
					case "Vulcanization":
						mVulcanizationSet = item.GetInt (0);
						break;
					}
				}
				break;
			case "W1":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Set":
						mDoorSetW1 = item.GetInt (0);
						mFloorSetW1 = item.GetInt (1);
						mWallSetW1 = item.GetInt (2);
						mCeilingSetW1 = item.GetInt (3);
						mCabinetsSetW1 = item.GetInt (4);
						mVentilationSetW1 = item.GetInt (5);
						break;
					case "Bought":
						mBuildings [0].mBought = item.GetBool (0);
						break;
					case "Doors":
						LoadData (item, mBuildings [0].mDoor);
						break;
					case "Floors":
						LoadData (item, mBuildings [0].mFloor);
						break;
					case "Walls":
						LoadData (item, mBuildings [0].mWalls);
						break;
					case "Ceilings":
						LoadData (item, mBuildings [0].mCeiling);
						break;
					case "Cabinets":
						LoadData (item, mBuildings [0].mCabinets);
						break;
					case "Ventilations":
						LoadData (item, mBuildings [0].mVentilation);
						break;
					}
				}
				break;
			case "W2":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Set":
						mDoorSetW2 = item.GetInt (0);
						mFloorSetW2 = item.GetInt (1);
						mWallSetW2 = item.GetInt (2);
						mCeilingSetW2 = item.GetInt (3);
						mCabinetsSetW2 = item.GetInt (4);
						mVentilationSetW2 = item.GetInt (5);
						break;
					case "Bought":
						mBuildings [1].mBought = item.GetBool (0);
						break;
					case "Doors":
						LoadData (item, mBuildings [1].mDoor);
						break;
					case "Floors":
						LoadData (item, mBuildings [1].mFloor);
						break;
					case "Walls":
						LoadData (item, mBuildings [1].mWalls);
						break;
					case "Ceilings":
						LoadData (item, mBuildings [1].mCeiling);
						break;
					case "Cabinets":
						LoadData (item, mBuildings [1].mCabinets);
						break;
					case "Ventilations":
						LoadData (item, mBuildings [1].mVentilation);
						break;
					}
				}
				break;
			case "Tools":
				foreach (DataItem item in group.mItems) {
					Tool tool = GetTool (item.GetName ());
					if (tool != null) {
						tool.mBought = item.GetBool (0);
					}
				}
				break;
			}
		}

		// Runs after every group is read, so building creation and the bonus sum see the loaded
		// flags.
		Building.Create ();
		Player.mWorkshopBonus = GetWorkshopBonus ();

		Tool.SetTool (ToolType.Toolbox,mToolboxSet);
		Tool.SetTool (ToolType.Vulcanization,mVulcanizationSet);

	}

	private static void LoadData(DataItem item ,List<BuildingElement>list){
		list [0].mBought = item.GetBool (0);
		list [1].mBought = item.GetBool (1);
		list [2].mBought = item.GetBool (2);
	}

}
