/// <summary>
/// Wrench State
/// </summary>
public enum WrenchState
    {
        /// <summary>
        /// None is 0 and the default; the rest run from Normal_6 at 1 to Socket_19 at 11.
        /// </summary>
        None,
        Normal_6,
        Normal_8,
        Normal_10,
        Normal_12,
        Normal_14,
        Normal_Max,
        Socket_11,
        Socket_13,
        Socket_15,
        Socket_17,
        Socket_19,
    }
