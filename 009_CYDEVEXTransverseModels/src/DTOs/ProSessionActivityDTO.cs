/*
 * Holds one session activity record as public auto-properties with no behavior or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProSessionActivityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String SessionActivity { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SessionActivityCode { get; set; }
        
        public System.Int32 IdActivity { get; set; }
        
        public System.Int32 IdExecutors { get; set; }
        
        public System.Int32 IdGroupSession { get; set; }
        
        /// <summary>
        /// Duration is a non-nullable double, so an unset value reads 0.0, the same as an explicit
        /// zero.
        /// </summary>
        public System.Double Duration { get; set; }
        
        public System.String Description { get; set; }
        
        /// <summary>
        /// DateStart is nullable, so null marks it absent.
        /// </summary>
        public System.Nullable<System.DateTime> DateStart { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
