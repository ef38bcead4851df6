/*
 * Holds one deliverable record as public auto-properties with no behavior; planned and real values
 * are stored side by side and nothing here compares them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProDeliverableDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String DeliverableCode { get; set; }
        
        public System.String Deliverable { get; set; } = null;
        
        public System.DateTime DatePlanned { get; set; }
        
        public System.DateTime DateProjected { get; set; }
        
        public System.DateTime DateReal { get; set; }
        
        public System.Boolean IsExternal { get; set; }
        
        /// <summary>
        /// Percentages are doubles while their matching values are integers, and the class does not
        /// derive one from the other; for example, setting PercentagePlanned to 50 leaves
        /// ValuePlanned unchanged.
        /// </summary>
        public System.Double PercentagePlanned { get; set; }
        
        public System.Int32 ValuePlanned { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.Double PercentageReal { get; set; }
        
        public System.Int32 ValueReal { get; set; }
        
        public System.String Name { get; set; } = null;
        
        public System.String Product { get; set; } = null;
    }
}
