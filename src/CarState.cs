/// <summary>
/// Car State
/// </summary>
public enum CarState
    {
        /// <summary>
        /// Car_1 to Car_7 are 0 to 6 and index the seven-slot arrays; None lies past them.
        /// </summary>
        Car_1,
        Car_2,
        Car_3,
        Car_4,
        Car_5,
        Car_6,
        Car_7,
        None,
    }
