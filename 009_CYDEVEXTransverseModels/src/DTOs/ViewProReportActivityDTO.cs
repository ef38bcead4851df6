/*
 * Carries report-activity rows in two flat property classes. The Base variant keeps the report's
 * own fields and, for each linked activity, session activity, executor and branch, that record's
 * id, code and name. The full variant adds further columns of those four linked records under
 * ProActivity, ProSessionActivity, ProExecutors and TerBranch prefixes. The classes hold data
 * only, with no inheritance or conversion between them, so a mapper has to match the shared
 * property names. Non-nullable ints, doubles, bools and dates default to 0, false or
 * DateTime.MinValue, and an unset link cannot be told apart from those values.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProReportActivityBaseDTO
    {
        public int Id { get; set; }
        public string ReportActivityCode { get; set; }
        public int IdActivity { get; set; }
        public string ProActivityActivityCode { get; set; }
        public int IdSessionActivity { get; set; }
        public string ProSessionActivitySessionActivityCode { get; set; }
        public int IdExecutors { get; set; }
        public string ProExecutorsExecutorsCode { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        /// <summary>
        /// DateStart, Duration and PercentageAdvance are nullable, so a report can leave them
        /// unset; a new instance reads null for each, not 0 or DateTime.MinValue.
        /// </summary>
        public DateTime? DateStart { get; set; }
        public double? Duration { get; set; }
        public string Text { get; set; }
        public double? PercentageAdvance { get; set; }
        public string Cmm { get; set; }
        public string ReportActivity { get; set; } = null;
        public string ProActivityActivity { get; set; } = null;
        public string ProSessionActivitySessionActivity { get; set; } = null;
        public string ProExecutorsExecutors { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
    }
    public class ViewProReportActivityDTO
    {
        public int Id { get; set; }
        public string ReportActivityCode { get; set; }
        public int IdActivity { get; set; }
        public string ProActivityActivityCode { get; set; }
        /// <summary>
        /// The six activity dates are non-nullable, so each planned, projected and real start or
        /// termination always holds a value, which is DateTime.MinValue when it was not set.
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }
        public DateTime ProActivityStartdateProjected { get; set; }
        public DateTime ProActivityDateStartReal { get; set; }
        public DateTime ProActivityDateTerminationPlanned { get; set; }
        public DateTime ProActivityDateTerminationProjected { get; set; }
        public DateTime ProActivityDateTerminationReal { get; set; }
        public string ProActivityCmm { get; set; }
        public int IdSessionActivity { get; set; }
        public string ProSessionActivitySessionActivityCode { get; set; }
        /// <summary>
        /// The session activity's own links to an activity, executor and group session are
        /// flattened here. ProSessionActivityIdActivity is a separate property from IdActivity, and
        /// nothing in the class requires the two to match.
        /// </summary>
        public int ProSessionActivityIdActivity { get; set; }
        public int ProSessionActivityIdExecutors { get; set; }
        public int ProSessionActivityIdGroupSession { get; set; }
        /// <summary>
        /// Unlike the report's nullable Duration, the session activity's duration is a plain double
        /// and reads 0.0 when not set.
        /// </summary>
        public double ProSessionActivityDuration { get; set; }
        public string ProSessionActivityDescription { get; set; }
        public DateTime? ProSessionActivityDateStart { get; set; }
        public string ProSessionActivityCmm { get; set; }
        public int IdExecutors { get; set; }
        public string ProExecutorsExecutorsCode { get; set; }
        public double ProExecutorsCost { get; set; }
        public int ProExecutorsIdScheduleJob { get; set; }
        public int ProExecutorsIdUser { get; set; }
        public int ProExecutorsIdScheduleExecutors { get; set; }
        public string ProExecutorsCmm { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// These are three independent flags, so a branch can have any combination of them,
        /// including all false, which is also what a new instance holds.
        /// </summary>
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public DateTime? DateStart { get; set; }
        public double? Duration { get; set; }
        public string Text { get; set; }
        public double? PercentageAdvance { get; set; }
        public string Cmm { get; set; }
        public string ReportActivity { get; set; } = null;
        public string ProActivityActivity { get; set; } = null;
        public string ProActivityDescriptionDetailed { get; set; } = null;
        /// <summary>
        /// ProActivityDuration is a string while the report and session durations are doubles, so
        /// comparing or summing them needs a parse step first.
        /// </summary>
        public string ProActivityDuration { get; set; } = null;
        public string ProSessionActivitySessionActivity { get; set; } = null;
        public string ProExecutorsExecutors { get; set; } = null;
        public string ProExecutorsUnitTime { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
    }
}
