/*
 * Holds one executors record as public auto-properties with no behavior or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProExecutorsDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ExecutorsCode { get; set; }
        
        public System.String Executors { get; set; } = null;
        
        /// <summary>
        /// Cost is a double and UnitTime is free text; the class does not combine them or check the
        /// unit.
        /// </summary>
        public System.Double Cost { get; set; }
        
        /// <summary>
        /// The integer fields are non-nullable and read 0 until set.
        /// </summary>
        public System.Int32 IdScheduleJob { get; set; }
        
        public System.Int32 IdUser { get; set; }
        
        public System.Int32 IdScheduleExecutors { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.String UnitTime { get; set; } = null;
    }
}
