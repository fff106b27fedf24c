/// <summary>
/// Order Status State
/// </summary>
public enum OrderStatusState
    {
        None,
        Parking,
        Workshop,
    }
