/// <summary>
/// Tool Type
/// </summary>
public enum ToolType
    {
        None,
        Toolbox,
        Vulcanization,
    }
