/// <summary>
/// Task Master State
/// </summary>
public enum TaskMasterState
    {
        None,
        Level,
    }
