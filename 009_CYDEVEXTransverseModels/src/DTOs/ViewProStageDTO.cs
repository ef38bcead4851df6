/*
 * Holds stage rows in two classes that declare the same properties with the same types, so a stage
 * can be copied between the Base and full forms field by field. Each stage has two parallel date
 * sets, one with a Dd suffix and one without. Each set is split into planned, projected and real
 * start and end dates.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProStageBaseDTO
    {
        public int Id { get; set; }
        public string StageCode { get; set; }
        /// <summary>
        /// Planned start and end are non-nullable and read DateTime.MinValue when unset, while the
        /// projected and real dates are nullable and stay null until set. The same split holds for
        /// the unsuffixed set below.
        /// </summary>
        public DateTime DateStartPlannedDd { get; set; }
        public DateTime? DateStartProjectedDd { get; set; }
        public DateTime? DateStartRealDd { get; set; }
        public DateTime DateEndPlannedDd { get; set; }
        public DateTime? DateEndProjectedDd { get; set; }
        public DateTime? DateEndRealDd { get; set; }
        /// <summary>
        /// Order, Filled, PercentageBudget and ValueBudget are nullable and independent; the class
        /// neither derives ValueBudget from PercentageBudget nor checks the range of either.
        /// </summary>
        public int? Order { get; set; }
        public int? Filled { get; set; }
        public double? PercentageBudget { get; set; }
        public decimal? ValueBudget { get; set; }
        public DateTime DateStartPlanned { get; set; }
        public DateTime? DateStartProjected { get; set; }
        public DateTime? DateStartReal { get; set; }
        public DateTime DateEndPlanned { get; set; }
        public DateTime? DateEndProjected { get; set; }
        public DateTime? DateEndReal { get; set; }
        public string Cmm { get; set; }
        public string Stage { get; set; } = null;
        public string Description { get; set; } = null;
    }
    public class ViewProStageDTO
    {
        public int Id { get; set; }
        public string StageCode { get; set; }
        public DateTime DateStartPlannedDd { get; set; }
        public DateTime? DateStartProjectedDd { get; set; }
        public DateTime? DateStartRealDd { get; set; }
        public DateTime DateEndPlannedDd { get; set; }
        public DateTime? DateEndProjectedDd { get; set; }
        public DateTime? DateEndRealDd { get; set; }
        public int? Order { get; set; }
        public int? Filled { get; set; }
        public double? PercentageBudget { get; set; }
        public decimal? ValueBudget { get; set; }
        public DateTime DateStartPlanned { get; set; }
        public DateTime? DateStartProjected { get; set; }
        public DateTime? DateStartReal { get; set; }
        public DateTime DateEndPlanned { get; set; }
        public DateTime? DateEndProjected { get; set; }
        public DateTime? DateEndReal { get; set; }
        public string Cmm { get; set; }
        public string Stage { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
