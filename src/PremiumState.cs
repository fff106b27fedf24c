/// <summary>
/// Premium State
/// </summary>
public enum PremiumState
    {
        None,
        Base,
        Part,
    }
