/*
 * Holds one activity record as public auto-properties with no logic; nothing here checks that the
 * dates fall in order.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProActivityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ActivityCode { get; set; }
        
        public System.String Activity { get; set; } = null;
        
        public System.String DescriptionDetailed { get; set; } = null;
        
        /// <summary>
        /// All six dates are non-nullable, so an unset one reads DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime StartdatePlanned { get; set; }
        
        public System.DateTime StartdateProjected { get; set; }
        
        public System.DateTime DateStartReal { get; set; }
        
        public System.DateTime DateTerminationPlanned { get; set; }
        
        public System.DateTime DateTerminationProjected { get; set; }
        
        public System.DateTime DateTerminationReal { get; set; }
        
        /// <summary>
        /// Duration is text, so it is not derived from the dates above and is not parsed here.
        /// </summary>
        public System.String Duration { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
