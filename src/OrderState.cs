/// <summary>
/// Order State
/// </summary>
public enum OrderState
    {
        Client,
        Auction,
        WIN,
        LOSE,
    }
