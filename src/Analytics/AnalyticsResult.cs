/*
 * Declares three enums: analytics log verbosity, the outcome of recording an event, and user
 * gender.
 */
using UnityEngine;

namespace Analytics
{
    #region LogLevel

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so None is the default value.
    /// </summary>
    public enum LogLevel
    {
        None,
        CriticalOnly,
        Debug,
        All
    }

    #endregion

    #region Results

    public enum EventRecordStatus
    {
        Failed,
        Recorded,
        UniqueCountExceeded,
        ParamsCountExceeded,
        LogCountExceeded,
        LoggingDelayed
    }

    #endregion

    #region UserGender

    public enum UserGender
    {
        None,
        Male,
        Female
    }
    #endregion
}
