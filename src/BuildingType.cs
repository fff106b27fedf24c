/// <summary>
/// Building Type
/// </summary>
public enum BuildingType
    {
        /// <summary>
        /// Building1 is 0 and indexes Career.mBuildings.
        /// </summary>
        Building1,
        Building2,
        None,
    }
