/*
 * Holds one project schedule record as public auto-properties with no behavior; each weekday and
 * Holidays is its own string, not parsed or checked here.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProScheduleProjectDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ScheduleProjectCode { get; set; }
        
        public System.String ScheduleProject { get; set; } = null;
        
        public System.Int32 IdDocumentProject { get; set; }
        
        /// <summary>
        /// Each day is separate free text, so the seven days and Holidays can hold any mix of
        /// formats, or null, without error.
        /// </summary>
        public System.String Monday { get; set; }
        
        public System.String Tuesday { get; set; }
        
        public System.String Wednesday { get; set; }
        
        public System.String Thursday { get; set; }
        
        public System.String Friday { get; set; }
        
        public System.String Saturday { get; set; }
        
        public System.String Sunday { get; set; }
        
        public System.String Holidays { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
