/*
 * Holds one technical report workorder record as public auto-properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class OrtReportTechnicalWorkorderDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Both integers are non-nullable and read 0 until assigned.
        /// </summary>
        public System.Int32 IdReportTechnical { get; set; }
        
        public System.Int32 IdDocumentWorkorder { get; set; }
        
        public System.String Observations { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
