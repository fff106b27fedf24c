/// <summary>
/// Task State
/// </summary>
public enum TaskState
    {
        Cyclic,
        Master,
        Career,
        Common,
    }
