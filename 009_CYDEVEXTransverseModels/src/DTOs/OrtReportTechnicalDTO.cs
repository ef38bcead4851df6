/*
 * Holds one technical report record as public auto-properties with no behavior; all text fields
 * accept any value, null included.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class OrtReportTechnicalDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ReportTechnicalCode { get; set; }
        
        /// <summary>
        /// Number is stored as text, so it is not parsed or checked as numeric here.
        /// </summary>
        public System.String Number { get; set; }
        
        public System.String ReportTechnical { get; set; } = null;
        
        public System.String Jobs { get; set; }
        
        public System.String Diagnosis { get; set; } = null;
        
        public System.String Recommendations { get; set; }
        
        public System.String Commitments { get; set; }
        
        /// <summary>
        /// IdExpense is non-nullable and reads 0 until set, while IdChannelAttention and
        /// IdDocumentExpense below can hold null to mark an absent value.
        /// </summary>
        public System.Int32 IdExpense { get; set; }
        
        public System.Nullable<System.Int32> IdChannelAttention { get; set; }
        
        public System.Nullable<System.Int32> IdDocumentExpense { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.Nullable<System.DateTime> FromDh { get; set; }
        
        public System.Nullable<System.Int32> Duration { get; set; }
    }
}
