/// <summary>
/// Building Element Type
/// </summary>
public enum BuildingElementType
    {
        None,
        Door,
        Floor,
        Wall,
        Ceiling,
        Cabinets,
        Ventilation,
        Details,
    }
