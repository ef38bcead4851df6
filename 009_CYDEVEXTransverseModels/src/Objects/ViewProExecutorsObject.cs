/*
 * A flat read model for one executor row. It is joined with copies of the referenced schedule job
 * (ProScheduleJob prefix), user (SegUser prefix) and schedule-executors record
 * (ProScheduleExecutors prefix), keyed by IdScheduleJob, IdUser and IdScheduleExecutors. It uses
 * the JsonIgnore attribute to keep one user column out of JSON; otherwise it holds data only.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProExecutors
/// Default Schema, Table: public.ProExecutors
/// </summary>
public class ViewProExecutorsObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ExecutorsCode { get; set; }
    public double Cost { get; set; }
    public int IdScheduleJob { get; set; }
    public string ProScheduleJobScheduleJobCode { get; set; }
    public string ProScheduleJobCmm { get; set; }
    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    /// <summary>
    /// The login counters and their timestamps are nullable, so null means no recorded value rather
    /// than zero.
    /// </summary>
    public int? SegUserAttemptsFailed { get; set; }
    public int? SegUserNumberIncome { get; set; }
    public DateTime? SegUserDateLastIncomeDh { get; set; }
    public DateTime? SegUserDateTriedFailedDh { get; set; }
    /// <summary>
    /// JsonIgnore makes System.Text.Json skip SegUserPassword both when writing and when reading.
    /// It never appears in that serializer's output, and a JSON payload cannot set it, but it still
    /// travels in memory with the object.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }
    public string SegUserName { get; set; }
    public string SegUserProfession { get; set; }
    public string SegUserAddress { get; set; }
    public string SegUserPhone { get; set; }
    /// <summary>
    /// SegUserCostHour is a decimal while SegUserPercentageCommission is a double, so any
    /// calculation that mixes them needs an explicit conversion.
    /// </summary>
    public decimal? SegUserCostHour { get; set; }
    public double? SegUserPercentageCommission { get; set; }
    public bool? SegUserAccessAlive { get; set; }
    public bool? SegUserChangePassword { get; set; }
    public DateTime? SegUserDateLastChangePasswordDh { get; set; }
    public bool SegUserApplySurcharge { get; set; }
    public bool SegUserSex { get; set; }
    public int SegUserIdProfile { get; set; }
    public int SegUserIdJobtitle { get; set; }
    public int SegUserIdGroup { get; set; }
    public int SegUserIdZone { get; set; }
    public string SegUserIdentification { get; set; }
    public int SegUserIdUser { get; set; }
    public bool SegUserEnabled { get; set; }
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
    public string Multicompany { get; set; } = null;
}
