namespace CYDEVEX.Core.Utility.Enums
{
    /// <summary>
    /// Options of a maintenance plan's projection setting, as its request carries them.
    /// </summary>
    public class MaintenancePlanEnum
    {
        /// <summary>
        /// Unit of the interval between two projected visits.
        /// </summary>
        public enum FrequencyEnum
        {
            Daily = 1,
            Weekly = 2,
            Monthly = 3,
            Yearly = 4
        }

        /// <summary>
        /// Days a projected visit may fall on.
        /// </summary>
        public enum BussinessDayEnum
        {
            AllDays = 0,
            MondayToFriday = 1,
            MondayToSaturday = 2
        }

        /// <summary>
        /// Where a visit that falls on a day it may not fall on is moved.
        /// </summary>
        public enum WorkingDayEnum
        {
            PreviousWorkingDay = 0,
            NextWorkingDay = 1
        }
    }
}
