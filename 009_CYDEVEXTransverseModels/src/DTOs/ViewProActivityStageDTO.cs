/*
 * Relates a stage to an activity in two flat forms with no logic. The long form adds the stage's
 * start and end dates in planned, projected and real variants, its order, filled and budget
 * fields, and the activity's own six dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityStageBaseDTO
    {
        public int Id { get; set; }

        public int IdStage { get; set; }

        public string ProStageStageCode { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        public string Cmm { get; set; }

        public string ActivityStage { get; set; } = null;

        public string ProStageStage { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

    }

    /// <summary>
    /// Holds all members of ViewProActivityStageBaseDTO with the same names and types, without
    /// inheriting from it.
    /// </summary>
    public class ViewProActivityStageDTO
    {
        public int Id { get; set; }

        public int IdStage { get; set; }

        public string ProStageStageCode { get; set; }

        /// <summary>
        /// Among the stage dates, only the planned start and end are non-nullable, so the projected
        /// and real ones stay null until set. There are two sets of these dates, with and without
        /// the Dd suffix, and nothing keeps the two sets equal.
        /// </summary>
        public DateTime ProStageDateStartPlannedDd { get; set; }

        public DateTime? ProStageDateStartProjectedDd { get; set; }

        public DateTime? ProStageDateStartRealDd { get; set; }

        public DateTime ProStageDateEndPlannedDd { get; set; }

        public DateTime? ProStageDateEndProjectedDd { get; set; }

        public DateTime? ProStageDateEndRealDd { get; set; }

        /// <summary>
        /// Order and Filled are nullable ints, so a missing value is null rather than 0.
        /// </summary>
        public int? ProStageOrder { get; set; }

        public int? ProStageFilled { get; set; }

        public double? ProStagePercentageBudget { get; set; }

        /// <summary>
        /// ValueBudget is decimal? while PercentageBudget is double?. Combining them needs an
        /// explicit cast, because C# has no implicit conversion between double and decimal.
        /// </summary>
        public decimal? ProStageValueBudget { get; set; }

        public DateTime ProStageDateStartPlanned { get; set; }

        public DateTime? ProStageDateStartProjected { get; set; }

        public DateTime? ProStageDateStartReal { get; set; }

        public DateTime ProStageDateEndPlanned { get; set; }

        public DateTime? ProStageDateEndProjected { get; set; }

        public DateTime? ProStageDateEndReal { get; set; }

        public string ProStageCmm { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        /// <summary>
        /// Unlike the projected and real stage dates, the activity dates are non-nullable and read
        /// as DateTime.MinValue when unset.
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }

        public DateTime ProActivityStartdateProjected { get; set; }

        public DateTime ProActivityDateStartReal { get; set; }

        public DateTime ProActivityDateTerminationPlanned { get; set; }

        public DateTime ProActivityDateTerminationProjected { get; set; }

        public DateTime ProActivityDateTerminationReal { get; set; }

        public string ProActivityCmm { get; set; }

        public string Cmm { get; set; }

        public string ActivityStage { get; set; } = null;

        public string ProStageStage { get; set; } = null;

        public string ProStageDescription { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

        public string ProActivityDescriptionDetailed { get; set; } = null;

        public string ProActivityDuration { get; set; } = null;

    }
}
