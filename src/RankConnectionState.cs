/// <summary>
/// Rank Connection State
/// </summary>
public enum RankConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
    }
