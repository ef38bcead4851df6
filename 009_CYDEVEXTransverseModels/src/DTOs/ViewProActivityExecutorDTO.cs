/*
 * Describes the link between an executor and an activity in two flat shapes. The base form holds
 * both foreign keys with their codes and display texts. The full form adds the executor's cost,
 * schedule and user ids and the activity's six dates, grouped under ProExecutors and ProActivity
 * prefixes. Neither form has any logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityExecutorBaseDTO
    {
        public int Id { get; set; }

        public int IdExecutors { get; set; }

        public string ProExecutorsExecutorsCode { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        public string Cmm { get; set; }

        public string ActivityExecutor { get; set; } = null;

        public string ProExecutorsExecutors { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

    }

    /// <summary>
    /// Every member of ViewProActivityExecutorBaseDTO reappears here with the same name and type,
    /// but there is no inheritance, so the two must be kept in step by hand.
    /// </summary>
    public class ViewProActivityExecutorDTO
    {
        public int Id { get; set; }

        public int IdExecutors { get; set; }

        public string ProExecutorsExecutorsCode { get; set; }

        public double ProExecutorsCost { get; set; }

        public int ProExecutorsIdScheduleJob { get; set; }

        public int ProExecutorsIdUser { get; set; }

        public int ProExecutorsIdScheduleExecutors { get; set; }

        /// <summary>
        /// ProExecutorsCmm and ProActivityCmm are separate properties from the row's own Cmm and
        /// can hold different values.
        /// </summary>
        public string ProExecutorsCmm { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        /// <summary>
        /// Activity dates are non-nullable, so an unset one is DateTime.MinValue, not null.
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }

        public DateTime ProActivityStartdateProjected { get; set; }

        public DateTime ProActivityDateStartReal { get; set; }

        public DateTime ProActivityDateTerminationPlanned { get; set; }

        public DateTime ProActivityDateTerminationProjected { get; set; }

        public DateTime ProActivityDateTerminationReal { get; set; }

        public string ProActivityCmm { get; set; }

        public string Cmm { get; set; }

        public string ActivityExecutor { get; set; } = null;

        public string ProExecutorsExecutors { get; set; } = null;

        public string ProExecutorsUnitTime { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

        public string ProActivityDescriptionDetailed { get; set; } = null;

        public string ProActivityDuration { get; set; } = null;

    }
}
