/*
 * Describes an executor row in two flat shapes. The short one has the cost, the schedule-job, user
 * and schedule-executors keys, and their codes and texts. The long one also copies the user's
 * account fields under a SegUser prefix. The System.Text.Json.Serialization import is used to mark
 * the password property so that JSON serialization omits it. Neither class holds logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Carries no SegUser account fields other than the user code, identification and display text.
    /// </summary>
    public class ViewProExecutorsBaseDTO
    {
        public int Id { get; set; }

        public string ExecutorsCode { get; set; }

        public double Cost { get; set; }

        public int IdScheduleJob { get; set; }

        public string ProScheduleJobScheduleJobCode { get; set; }

        public int IdUser { get; set; }

        public string SegUserUserCode { get; set; }

        public string SegUserIdentification { get; set; }

        public int IdScheduleExecutors { get; set; }

        public string ProScheduleExecutorsScheduleExecutorsCode { get; set; }

        public string Cmm { get; set; }

        public string Executors { get; set; } = null;

        public string UnitTime { get; set; } = null;

        public string ProScheduleJobScheduleJob { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string ProScheduleExecutorsScheduleExecutors { get; set; } = null;

    }

    /// <summary>
    /// Contains every member of the base class under the same name and type, without inheriting
    /// from it. It adds the SegUser, ProScheduleJob and ProScheduleExecutors columns.
    /// </summary>
    public class ViewProExecutorsDTO
    {
        public int Id { get; set; }

        public string ExecutorsCode { get; set; }

        public double Cost { get; set; }

        public int IdScheduleJob { get; set; }

        public string ProScheduleJobScheduleJobCode { get; set; }

        public string ProScheduleJobCmm { get; set; }

        public int IdUser { get; set; }

        public string SegUserUserCode { get; set; }

        /// <summary>
        /// Nullable counters, so null means no value was supplied, which is distinct from 0.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }

        public int? SegUserNumberIncome { get; set; }

        public DateTime? SegUserDateLastIncomeDh { get; set; }

        public DateTime? SegUserDateTriedFailedDh { get; set; }

        /// <summary>
        /// System.Text.Json skips this property both when writing and when reading JSON. It never
        /// appears in serialized output and is left unset on a deserialized object. The attribute
        /// applies only to System.Text.Json.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }

        public string SegUserName { get; set; }

        public string SegUserProfession { get; set; }

        public string SegUserAddress { get; set; }

        public string SegUserPhone { get; set; }

        /// <summary>
        /// SegUserCostHour is decimal while SegUserPercentageCommission below is double, so mixing
        /// them in arithmetic needs an explicit conversion.
        /// </summary>
        public decimal? SegUserCostHour { get; set; }

        public double? SegUserPercentageCommission { get; set; }

        public bool? SegUserAccessAlive { get; set; }

        public bool? SegUserChangePassword { get; set; }

        public DateTime? SegUserDateLastChangePasswordDh { get; set; }

        /// <summary>
        /// ApplySurcharge, Sex and Enabled are non-nullable bools that read as false when unset.
        /// AccessAlive and ChangePassword above can instead be null.
        /// </summary>
        public bool SegUserApplySurcharge { get; set; }

        public bool SegUserSex { get; set; }

        public int SegUserIdProfile { get; set; }

        public int SegUserIdJobtitle { get; set; }

        public int SegUserIdGroup { get; set; }

        public int SegUserIdZone { get; set; }

        public string SegUserIdentification { get; set; }

        /// <summary>
        /// SegUserIdUser is a separate int from IdUser, and nothing here ties the two together.
        /// </summary>
        public int SegUserIdUser { get; set; }

        public bool SegUserEnabled { get; set; }

        /// <summary>
        /// SegUserIdDevice is a string, unlike the int Id properties around it.
        /// </summary>
        public string SegUserIdDevice { get; set; }

        public string SegUserCmm { get; set; }

        public int IdScheduleExecutors { get; set; }

        public string ProScheduleExecutorsScheduleExecutorsCode { get; set; }

        public string ProScheduleExecutorsCmm { get; set; }

        public string Cmm { get; set; }

        public string Executors { get; set; } = null;

        public string UnitTime { get; set; } = null;

        public string ProScheduleJobScheduleJob { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string SegUserEmail { get; set; } = null;

        public string ProScheduleExecutorsScheduleExecutors { get; set; } = null;

    }
}
