using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a schedule of executors.
    /// </summary>
    public class ProScheduleExecutorsDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ScheduleExecutorsCode { get; set; }
        
        public System.String ScheduleExecutors { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
