namespace ChartboostSDK
{
    /// <summary>
    /// Required on iOS 7 for iPhones. Controls the behavior of our prefer status bar APIs 
    /// if we present a interstitial.
    /// </summary>
    public enum CBStatusBarBehavior
    {
        /// <summary>
        /// This is the default. We ignore the effect of the ad on the status bar requring 
        /// the developer to resolve conflicts.
        /// </summary>
        Ignore,
        /// <summary>
        /// iOS 7 Only. Ensures the status bar buttons get lighter if they would otherwise be 
        /// hidden by the ad.
        /// </summary>
        RespectButtons,
        /// <summary>
        /// Respect the status bar. This has the effect of making the ad draw lower on the 
        /// screen and lighter color on iOS 7.
        /// </summary>
        Respect
    }
}
