/// <summary>
/// Sound Type
/// </summary>
public enum SoundType
    {
        /// <summary>
        /// Audio.Init loads values 0 to 10 by name from Sounds.
        /// </summary>
        Attach,
        Detach,
        Incorrect,
        Popup,
        Repair_1,
        Repair_2,
        ServiceComplete,
        Tap,
        Vulcanization_Air,
        Vulcanization_Balansing,
        Vulcanization_Tire,
    }
