using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a licence parameter.
    /// </summary>
    public class LicParameterDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String Parameter { get; set; } = null;
        
        public System.String Description { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ParameterCode { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
