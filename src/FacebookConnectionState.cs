/// <summary>
/// Facebook Connection State
/// </summary>
public enum FacebookConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
    }
