using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a quality entry.
    /// </summary>
    public class ProQualityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String QualityCode { get; set; }
        
        public System.String Quality { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
