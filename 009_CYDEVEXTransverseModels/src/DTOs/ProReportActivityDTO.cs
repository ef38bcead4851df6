/*
 * Holds one activity report record as public auto-properties with no behavior or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProReportActivityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ReportActivityCode { get; set; }
        
        public System.String ReportActivity { get; set; } = null;
        
        public System.Int32 IdActivity { get; set; }
        
        public System.Int32 IdSessionActivity { get; set; }
        
        public System.Int32 IdExecutors { get; set; }
        
        public System.Int32 IdBranch { get; set; }
        
        public System.Nullable<System.DateTime> DateStart { get; set; }
        
        /// <summary>
        /// Duration is a nullable double here, unlike the text Duration of the activity record, so
        /// null marks it absent.
        /// </summary>
        public System.Nullable<System.Double> Duration { get; set; }
        
        public System.String Text { get; set; }
        
        /// <summary>
        /// Nothing bounds PercentageAdvance, so values below 0 or above 100 pass through as given.
        /// </summary>
        public System.Nullable<System.Double> PercentageAdvance { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
