using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a licence, with its serial, password and date range.
    /// </summary>
    public class LicLicenseDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String LicenseCode { get; set; }
        
        public System.String License { get; set; } = null;
        
        public System.String Serial { get; set; } = null;
        
        /// <summary>
        /// Stored as plain text in this record.
        /// </summary>
        public System.String Password { get; set; } = null;
        
        /// <summary>
        /// Both dates are non-nullable, so unset values read as DateTime.MinValue. Nothing here
        /// checks that the start comes before the end.
        /// </summary>
        public System.DateTime DateStartDd { get; set; }
        
        public System.DateTime DateEndDd { get; set; }
        
        /// <summary>
        /// Id of the third who has the license.
        /// </summary>
        public System.Int32 IdThird { get; set; }
        
        /// <summary>
        /// Non-nullable, so 0 when unset.
        /// </summary>
        public System.Int32 IdCatalog { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
