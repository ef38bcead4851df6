using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a signature attached to an object in a named table.
    /// </summary>
    public class GenSignatureDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SignatureCode { get; set; }
        
        public System.String Signature { get; set; } = null;
        
        public System.String Table { get; set; } = null;
        
        /// <summary>
        /// The name is kept as it stands, because renaming the property changes how it is bound.
        /// </summary>
        public System.Int32 IdOject { get; set; }
        
        /// <summary>
        /// An unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime DateDh { get; set; }
        
        public System.String Cmm { get; set; }
        
        /// <summary>
        /// Stored as plain text. Nothing in this class computes or checks it.
        /// </summary>
        public System.String HashSignature { get; set; }
    }
}
