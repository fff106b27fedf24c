/// <summary>
/// Task Career State
/// </summary>
public enum TaskCareerState
    {
        /// <summary>
        /// Members number from 0 in order: None is 0, the value of an unset field, and
        /// Vulcanization3 is 11.
        /// </summary>
        None,
        Licence2,
        Licence3,
        Licence4,
        Licence5,
        Licence6,
        Licence7,
        Building2,
        Toolbox2,
        Toolbox3,
        Vulcanization2,
        Vulcanization3,
    }
