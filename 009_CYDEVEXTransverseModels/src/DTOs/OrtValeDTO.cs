using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a voucher tied to a work-order document.
    /// </summary>
    public class OrtValeDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String Vale { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ValeCode { get; set; }
        
        public System.Int32 IdDocumentWorkorder { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
