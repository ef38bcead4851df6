/*
 * Holds one activity executor record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProActivityExecutorDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ActivityExecutor { get; set; } = null;
        
        /// <summary>
        /// Both integers are non-nullable and read 0 until assigned.
        /// </summary>
        public System.Int32 IdExecutors { get; set; }
        
        public System.Int32 IdActivity { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
