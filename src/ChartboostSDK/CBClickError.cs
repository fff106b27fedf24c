using System;

namespace ChartboostSDK
{
    /// <summary>
    /// Enum with values indicating the type of click error that occurred
    /// </summary>
    public enum CBClickError
    {
        /// <summary>
        /// UriInvalid is 0 and so is also the value of an unset click error.
        /// </summary>
        UriInvalid,
        UriUnrecognized,
        AgeGateFailure,
        Internal
    }
}
