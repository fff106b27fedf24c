/// <summary>
/// Payment State
/// </summary>
public enum PaymentState
    {
        /// <summary>
        /// Value 0, the default; Coins_1 to Coins_6 are 1 to 6, AdvertisementOff 7.
        /// </summary>
        None,
        Coins_1,
        Coins_2,
        Coins_3,
        Coins_4,
        Coins_5,
        Coins_6,
        AdvertisementOff,
    }
