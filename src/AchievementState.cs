/// <summary>
/// Achievement State
/// </summary>
public enum AchievementState
    {
        None,
        Highscore,
        WorkshopRank,
        Tasks,
        Cash,
        Coins,
        PlayerPoints,
        Services,
        /// <summary>
        /// ServicesCar1 to ServicesCar7 are 8 to 14, in the order of Car_1 to Car_7, so each lies 8
        /// above that car's CarState value.
        /// </summary>
        ServicesCar1,
        ServicesCar2,
        ServicesCar3,
        ServicesCar4,
        ServicesCar5,
        ServicesCar6,
        ServicesCar7,
        Auction,
        Replaced,
        Repaired,
        Vulcanized,
        ComputerRepaired,
        AirRepaired,
        RollsRepaired,
    }
