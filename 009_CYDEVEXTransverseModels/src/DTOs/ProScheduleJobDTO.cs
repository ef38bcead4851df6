using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a schedule of jobs.
    /// </summary>
    public class ProScheduleJobDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ScheduleJobCode { get; set; }
        
        public System.String ScheduleJob { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
