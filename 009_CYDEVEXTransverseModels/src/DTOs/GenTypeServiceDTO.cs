using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a service type with optional warranty data.
    /// </summary>
    public class GenTypeServiceDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TypeServiceCode { get; set; }
        
        public System.String TypeService { get; set; } = null;
        
        /// <summary>
        /// The two warranty fields are nullable and are not kept consistent with each other here.
        /// </summary>
        public System.Boolean? HasWarranty { get; set; }
        
        public System.Int32? DaysWarranty { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
