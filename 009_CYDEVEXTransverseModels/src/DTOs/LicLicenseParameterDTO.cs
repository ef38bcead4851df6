/*
 * Holds one license parameter record as public auto-properties with no behavior or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class LicLicenseParameterDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String LicenseParameter { get; set; } = null;
        
        public System.Int32 IdLicense { get; set; }
        
        public System.Int32 IdParameter { get; set; }
        
        public System.String Value { get; set; } = null;
        
        /// <summary>
        /// Plain boolean, so an unset value reads false; nothing here ties it to Value.
        /// </summary>
        public System.Boolean IsPartSerial { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
