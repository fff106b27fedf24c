/// <summary>
/// Licence State
/// </summary>
public enum LicenceState
    {
        /// <summary>
        /// Value 0, the default; Licence1 to Licence7 follow as 1 to 7.
        /// </summary>
        None,
        Licence1,
        Licence2,
        Licence3,
        Licence4,
        Licence5,
        Licence6,
        Licence7,
    }
