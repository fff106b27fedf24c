/// <summary>
/// Unit State
/// </summary>
public enum UnitState
    {
        /// <summary>
        /// Chassis is 0, so it is the default value of UnitState rather than None.
        /// </summary>
        Chassis,
        Engine,
        Wheel,
        Light,
        Window,
        Dashboard,
        /// <summary>
        /// Count is 6, the number of unit groups. None lies past it and is not counted.
        /// </summary>
        Count,
        None,
    }
