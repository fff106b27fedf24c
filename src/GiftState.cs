/// <summary>
/// Gift State
/// </summary>
public enum GiftState
    {
        Coins,
        Cash,
    }
