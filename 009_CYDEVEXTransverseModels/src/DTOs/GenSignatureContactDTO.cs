using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a contact's signature together with its access code.
    /// </summary>
    public class GenSignatureContactDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SignatureContactCode { get; set; }
        
        public System.String SignatureContact { get; set; } = null;
        
        public System.String AccessCode { get; set; } = null;
        
        public System.Int32 IdContact { get; set; }
        
        /// <summary>
        /// Non-nullable DateTime, so when unset it reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime DateDh { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
