using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a cancellation reason.
    /// </summary>
    public class OrtReasonCancellationDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ReasonCancellationCode { get; set; }
        
        public System.String ReasonCancellation { get; set; } = null;
        
        /// <summary>
        /// A nullable bool, so it has three states.
        /// </summary>
        public System.Nullable<System.Boolean> ResponsibleService { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
