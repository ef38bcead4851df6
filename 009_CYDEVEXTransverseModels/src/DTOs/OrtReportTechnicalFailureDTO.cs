/*
 * Holds one technical report failure record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class OrtReportTechnicalFailureDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ReportTechnicalFailure { get; set; } = null;
        
        /// <summary>
        /// The four integer fields are non-nullable, so each reads 0 until assigned, and no check
        /// on them occurs here.
        /// </summary>
        public System.Int32 IdReportTechnical { get; set; }
        
        public System.Int32 IdFailure { get; set; }
        
        public System.Int32 IdFailureCause { get; set; }
        
        public System.Int32 IdFailureEffect { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
