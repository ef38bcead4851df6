/*
 * Holds one activity milestone record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProActivityMilestoneDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ActivityMilestone { get; set; } = null;
        
        /// <summary>
        /// Both integers are non-nullable and read 0 until assigned.
        /// </summary>
        public System.Int32 IdMilestone { get; set; }
        
        public System.Int32 IdActivity { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
