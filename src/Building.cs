/*
 * Builds and switches the player's workshop. Each Building holds the element entries for its
 * BuildingType, sorted by kind. Static methods do the scene work: SetSelected picks the active
 * building, Create rebuilds the scene from saved Career choices, SetElement swaps a scene piece
 * and records its index, SetMarkers and SetTool place marker objects and tools. Scene object names
 * combine the 1-based workshop number, a piece name and an index.
 */
using UnityEngine;
using System.Collections.Generic;

public class Building
{
    /// <summary>
    /// Stores the BuildingType as an int and is used as an index into Career.mBuildings, so that
    /// list must follow the enum order.
    /// </summary>
    public static int mSelected = 0;
    /// <summary>
    /// Shared by every Building; each GetElementsAvailable call clears and refills it.
    /// </summary>
    private static List<BuildingElement> mAvailable = new List<BuildingElement>();
    public static int mRank = 28;
    public static int mElementRank = 3;

    public BuildingData mData;

    public bool mBought;

    public List<BuildingElement> mDoor = new List<BuildingElement>();
    public List<BuildingElement> mFloor = new List<BuildingElement>();
    public List<BuildingElement> mWalls = new List<BuildingElement>();
    public List<BuildingElement> mCeiling = new List<BuildingElement>();
    public List<BuildingElement> mCabinets = new List<BuildingElement>();
    public List<BuildingElement> mVentilation = new List<BuildingElement>();

    public Building(BuildingData data)
    {
        mData = data;

        // Buildings with level 1 start owned; others start unbought.
        if (data.mLevel == 1) mBought = true;

        foreach (BuildingElementData element in BuildingElementData.mList)
        {
            // Only element data of this building's type is kept; element kinds without a case
            // here, such as Details, are not stored.
            if (element.mType != mData.mType) continue;

            switch (element.mTypeElement)
            {
                case BuildingElementType.Door: mDoor.Add(new BuildingElement(element)); break;
                case BuildingElementType.Floor: mFloor.Add(new BuildingElement(element)); break;
                case BuildingElementType.Wall: mWalls.Add(new BuildingElement(element)); break;
                case BuildingElementType.Ceiling: mCeiling.Add(new BuildingElement(element)); break;
                case BuildingElementType.Cabinets: mCabinets.Add(new BuildingElement(element)); break;
                case BuildingElementType.Ventilation: mVentilation.Add(new BuildingElement(element)); break;
            }
        }
    }

    public static void SetSelected(Building building)
    {
        // Finds the Workshop object by name if it has not been set yet.
        if (Player.mWorkshop == null) Player.mWorkshop = GameObject.Find("Workshop").GetComponent<Workshop>();

        Building.mSelected = (int)building.mData.mType;
        Player.mWorkshop.mBuilding = Career.mBuildings[Building.mSelected];
        // Career.mWorkshopSet is 1-based: building index 0 becomes workshop 1.
        Career.mWorkshopSet = Building.mSelected + 1;

        Interface.mPanelWorkshopUpgrade.SetSelected();
    }

    public static void Create()
    {
        // Runs first because every later call reads Career.mWorkshopSet and Player.mWorkshop set
        // here.
        SetSelected(Career.mBuildings[Career.mWorkshopSet - 1]);
        SetElement(BuildingElementType.Door, Career.mWorkshopSet == 1 ? Career.mDoorSetW1 : Career.mDoorSetW2);
        SetElement(BuildingElementType.Floor, Career.mWorkshopSet == 1 ? Career.mFloorSetW1 : Career.mFloorSetW2);
        SetElement(BuildingElementType.Wall, Career.mWorkshopSet == 1 ? Career.mWallSetW1 : Career.mWallSetW2);
        SetElement(BuildingElementType.Ceiling, Career.mWorkshopSet == 1 ? Career.mCeilingSetW1 : Career.mCeilingSetW2);
        SetElement(BuildingElementType.Cabinets, Career.mWorkshopSet == 1 ? Career.mCabinetsSetW1 : Career.mCabinetsSetW2);
        SetElement(BuildingElementType.Ventilation, Career.mWorkshopSet == 1 ? Career.mVentilationSetW1 : Career.mVentilationSetW2);
        // Details always use index 1 and are not stored in Career.
        SetElement(BuildingElementType.Details, 1);
        // Markers must exist before the tools, because SetTool places them at mToolsMarker and
        // mVulcanizationMarker set here.
        SetMarkers();
        SetTool(ToolType.Toolbox, Career.mToolboxSet, Player.mWorkshop.mToolsMarker);
        SetTool(ToolType.Vulcanization, Career.mVulcanizationSet, Player.mWorkshop.mVulcanizationMarker);

        Interface.mPanelItemsUpgrade.Set(Career.mWorkshopSet == 1 ? Career.mBuildings[0] : Career.mBuildings[1]);
        Interface.mPanelItemsUpgrade.SetSelected();
    }

    public static void SetElement(BuildingElementType type, int index)
    {
        // The check runs twice; the Wall case creates two objects, ScianaA and ScianaB.
        if (Player.mWorkshop.ElementActive(type)) PoolManager.DestroyBuildingElement(Player.mWorkshop.ElementActive(type));
        if (Player.mWorkshop.ElementActive(type)) PoolManager.DestroyBuildingElement(Player.mWorkshop.ElementActive(type));

        string n = null;
        string n2 = null;
        switch (type)
        {
            case BuildingElementType.Door:
                // Names follow "W<workshop>_<piece><index>": workshop 2, Floor index 3 gives
                // "W2_Podloga3".
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Brama", index);

                // The chosen index is saved in the Career field for the current workshop so Create
                // can rebuild it later.
                if (Career.mWorkshopSet == 1) Career.mDoorSetW1 = index;
                else Career.mDoorSetW2 = index;

                break;

            case BuildingElementType.Floor:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Podloga", index);

                if (Career.mWorkshopSet == 1) Career.mFloorSetW1 = index;
                else Career.mFloorSetW2 = index;

                break;

            case BuildingElementType.Wall:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "ScianaA", index);
                n2 = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "ScianaB", index);

                if (Career.mWorkshopSet == 1) Career.mWallSetW1 = index;
                else Career.mWallSetW2 = index;

                break;

            case BuildingElementType.Ceiling:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Sufit", index);

                if (Career.mWorkshopSet == 1) Career.mCeilingSetW1 = index;
                else Career.mCeilingSetW2 = index;

                break;

            case BuildingElementType.Cabinets:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Szafy", index);

                if (Career.mWorkshopSet == 1) Career.mCabinetsSetW1 = index;
                else Career.mCabinetsSetW2 = index;

                break;

            case BuildingElementType.Ventilation:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Wentylacja", index);

                if (Career.mWorkshopSet == 1) Career.mVentilationSetW1 = index;
                else Career.mVentilationSetW2 = index;

                break;

            case BuildingElementType.Details:
                n = string.Format("W{0}_{1}{2}", Career.mWorkshopSet, "Detale", index);
                break;
        }

        // Kinds without a case leave n null, so only the destroy step happens.
        if (n != null)
            PoolManager.CreateBuildingElement(Content.GetBuildingElement(Career.mWorkshopSet, n), Player.mWorkshop.transform, n);

        if (n2 != null)
            PoolManager.CreateBuildingElement(Content.GetBuildingElement(Career.mWorkshopSet, n2), Player.mWorkshop.transform, n2);
    }

    private static void SetMarkers()
    {
        if (Player.mWorkshop.MarkerActive()) PoolManager.DestroyBuildingElement(Player.mWorkshop.MarkerActive());

        // Creates the marker object for the current workshop and takes the toolbox and
        // vulcanization anchors from its children.
        string n = string.Format("W{0}_{1}", Career.mWorkshopSet, "Marker_poz");

        GameObject element = PoolManager.CreateBuildingElement(Content.GetBuildingElement(Career.mWorkshopSet, n), Player.mWorkshop.transform, n);
        Player.mWorkshop.mToolsMarker = element.transform.Find("Narzedzia_poz");
        Player.mWorkshop.mVulcanizationMarker = element.transform.Find("Wulkanizacja_poz");
    }

    public static void SetTool(ToolType type, int index, Transform marker)
    {
        if (Player.mWorkshop.ToolActive(type)) PoolManager.DestroyBuildingElement(Player.mWorkshop.ToolActive(type));

        // The tool prefab name is "Narzedzia" or "Wulkanizacja" plus the index, for example
        // "Narzedzia2".
        string n = (type == ToolType.Toolbox) ? "Narzedzia" + index : "Wulkanizacja" + index;
        GameObject element = PoolManager.CreateBuildingElement(Content.GetTool(n), Player.mWorkshop.transform, n);

        if (type == ToolType.Toolbox)
        {
            // The new toolbox becomes Player.mToolbox, its index is saved, and it is placed at the
            // toolbox marker.
            Player.mToolbox = element.GetComponent<Toolbox>();
            Career.mToolboxSet = index;
            element.transform.position = Player.mWorkshop.mToolsMarker.position;
            element.transform.rotation = Player.mWorkshop.mToolsMarker.rotation;
        }
        else if (type == ToolType.Vulcanization)
        {
            Player.mVulcanization = element.GetComponent<Vulcanization>();
            Career.mVulcanizationSet = index;
            element.transform.position = Player.mWorkshop.mVulcanizationMarker.position;
            element.transform.rotation = Player.mWorkshop.mVulcanizationMarker.rotation;
        }
    }

    /// <summary>
    /// Collects elements from all six lists whose level equals the player's current level exactly;
    /// the returned list is shared and is cleared by the next call on any building.
    /// </summary>
    public List<BuildingElement> GetElementsAvailable()
    {
        mAvailable.Clear();

        AddElements(mAvailable, mDoor);
        AddElements(mAvailable, mFloor);
        AddElements(mAvailable, mWalls);
        AddElements(mAvailable, mCeiling);
        AddElements(mAvailable, mCabinets);
        AddElements(mAvailable, mVentilation);

        return mAvailable;
    }

    private void AddElements(List<BuildingElement> list, List<BuildingElement> elements)
    {
        foreach (BuildingElement element in elements)
            if (element.mData.mLevel == Player.mLevel) list.Add(element);
    }
}
