/*
 * Holds one stage record as public auto-properties with no behavior; it stores two parallel groups
 * of start and end dates, those ending in Dd and those without, and nothing here keeps the two
 * groups in step.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProStageDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String StageCode { get; set; }
        
        public System.String Stage { get; set; } = null;
        
        public System.String Description { get; set; } = null;
        
        /// <summary>
        /// Planned start and end dates are non-nullable in both groups and read DateTime.MinValue
        /// until set, while projected and real dates are nullable.
        /// </summary>
        public System.DateTime DateStartPlannedDd { get; set; }
        
        public System.Nullable<System.DateTime> DateStartProjectedDd { get; set; }
        
        public System.Nullable<System.DateTime> DateStartRealDd { get; set; }
        
        public System.DateTime DateEndPlannedDd { get; set; }
        
        public System.Nullable<System.DateTime> DateEndProjectedDd { get; set; }
        
        public System.Nullable<System.DateTime> DateEndRealDd { get; set; }
        
        public System.Nullable<System.Int32> Order { get; set; }
        
        public System.Nullable<System.Int32> Filled { get; set; }
        
        /// <summary>
        /// PercentageBudget is a double and ValueBudget a decimal; the class does not derive one
        /// from the other, so setting 25 on one leaves the other unchanged.
        /// </summary>
        public System.Nullable<System.Double> PercentageBudget { get; set; }
        
        public System.Nullable<System.Decimal> ValueBudget { get; set; }
        
        public System.DateTime DateStartPlanned { get; set; }
        
        public System.Nullable<System.DateTime> DateStartProjected { get; set; }
        
        public System.Nullable<System.DateTime> DateStartReal { get; set; }
        
        public System.DateTime DateEndPlanned { get; set; }
        
        public System.Nullable<System.DateTime> DateEndProjected { get; set; }
        
        public System.Nullable<System.DateTime> DateEndReal { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
