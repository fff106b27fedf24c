/// <summary>
/// Task Cyclic State
/// </summary>
public enum TaskCyclicState
    {
        /// <summary>
        /// Members number from 0 in order, so None is 0, the value of an unset field, and
        /// RepaireLightUnits is 17; inserting a member renumbers every member after it.
        /// </summary>
        None,
        Services,
        ServicesInTime,
        ReplaceUnits,
        RepaireUnits,
        ReplaceEngineUnits,
        ReplaceChassisUnits,
        ReplaceWheelUnits,
        RepaireEngineUnits,
        RepaireChassisUnits,
        RepaireWheelUnits,
        Cash,
        PlayerPoints,
        Vulcanization,
        ReplaceWindowUnits,
        ReplaceLightUnits,
        RepaireDashboardUnits,
        RepaireLightUnits,
    }
