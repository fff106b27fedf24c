/// <summary>
/// Unit Status
/// </summary>
public enum UnitStatus
    {
        /// <summary>
        /// None is 0 and so is the default status. The three colours follow it in order Red,
        /// Yellow, Green.
        /// </summary>
        None,
        Red,
        Yellow,
        Green,
        Miss,
        Premium,
    }
