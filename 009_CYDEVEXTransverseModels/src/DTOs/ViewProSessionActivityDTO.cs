/*
 * Holds session-activity rows in a Base and a full property class. The Base variant keeps the
 * session's duration, description and start date, plus the id, code and name of its activity,
 * executor and group session. The full variant adds further columns of those three records under
 * ProActivity, ProExecutors and ProGroupSession prefixes. Neither class has behaviour or derives
 * from the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProSessionActivityBaseDTO
    {
        public int Id { get; set; }
        public string SessionActivityCode { get; set; }
        public int IdActivity { get; set; }
        public string ProActivityActivityCode { get; set; }
        public int IdExecutors { get; set; }
        public string ProExecutorsExecutorsCode { get; set; }
        public int IdGroupSession { get; set; }
        public string ProGroupSessionGroupSessionCode { get; set; }
        /// <summary>
        /// Duration is a non-nullable double, so an unset duration reads 0.0, while DateStart is
        /// nullable and reads null.
        /// </summary>
        public double Duration { get; set; }
        public string Description { get; set; }
        public DateTime? DateStart { get; set; }
        public string Cmm { get; set; }
        public string SessionActivity { get; set; } = null;
        public string ProActivityActivity { get; set; } = null;
        public string ProExecutorsExecutors { get; set; } = null;
        public string ProGroupSessionGroupSession { get; set; } = null;
    }
    public class ViewProSessionActivityDTO
    {
        public int Id { get; set; }
        public string SessionActivityCode { get; set; }
        public int IdActivity { get; set; }
        public string ProActivityActivityCode { get; set; }
        /// <summary>
        /// The activity's planned, projected and real dates are all non-nullable and hold
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }
        public DateTime ProActivityStartdateProjected { get; set; }
        public DateTime ProActivityDateStartReal { get; set; }
        public DateTime ProActivityDateTerminationPlanned { get; set; }
        public DateTime ProActivityDateTerminationProjected { get; set; }
        public DateTime ProActivityDateTerminationReal { get; set; }
        public string ProActivityCmm { get; set; }
        public int IdExecutors { get; set; }
        public string ProExecutorsExecutorsCode { get; set; }
        /// <summary>
        /// ProExecutorsCost is a plain double that reads 0.0 when unset, and the executor's
        /// schedule and user ids are plain ints that read 0.
        /// </summary>
        public double ProExecutorsCost { get; set; }
        public int ProExecutorsIdScheduleJob { get; set; }
        public int ProExecutorsIdUser { get; set; }
        public int ProExecutorsIdScheduleExecutors { get; set; }
        public string ProExecutorsCmm { get; set; }
        public int IdGroupSession { get; set; }
        public string ProGroupSessionGroupSessionCode { get; set; }
        public string ProGroupSessionCmm { get; set; }
        public double Duration { get; set; }
        public string Description { get; set; }
        public DateTime? DateStart { get; set; }
        public string Cmm { get; set; }
        public string SessionActivity { get; set; } = null;
        public string ProActivityActivity { get; set; } = null;
        public string ProActivityDescriptionDetailed { get; set; } = null;
        /// <summary>
        /// ProActivityDuration is text, unlike this session's numeric Duration, so the two need a
        /// parse step before they can be compared.
        /// </summary>
        public string ProActivityDuration { get; set; } = null;
        public string ProExecutorsExecutors { get; set; } = null;
        public string ProExecutorsUnitTime { get; set; } = null;
        public string ProGroupSessionGroupSession { get; set; } = null;
    }
}
