/*
 * Lists the purchasable workshop buildings with type, cash value, level, translation keys and a
 * save code; Init fills the list once, and a Building is built from each entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildingData
{
    public static List<BuildingData> mList = new List<BuildingData>();

    public BuildingType mType = BuildingType.None;
    public int mCash;
    public int mLevel;

    public TranslateState mName;
    public TranslateState mInfo;

    public string mCode = string.Empty;

    public BuildingData(BuildingType type, int cash, int level, TranslateState name, TranslateState info, string code)
    {
        mType = type;
        mCash = cash;
        mLevel = level;

        mName = name;
        mInfo = info;

        mCode = code;
    }

    public static void Init()
    {
        // Building1 has level 1, so Building marks it as owned; Building2 has a cash value of
        // 50000 and level 9.
        mList.Add(new BuildingData(BuildingType.Building1, 0, 1, TranslateState.CareerBuilding1Name, TranslateState.CareerBuilding1Info, "B1"));
        mList.Add(new BuildingData(BuildingType.Building2, 50000, 9, TranslateState.CareerBuilding2Name, TranslateState.CareerBuilding2Info, "B2"));
    }
}
