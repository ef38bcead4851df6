using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a success factor of a project.
    /// </summary>
    public class ProSuccessfactorDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SuccessfactorCode { get; set; }
        
        public System.String Successfactor { get; set; } = null;
        
        /// <summary>
        /// Nullable, so a factor may stand without a project.
        /// </summary>
        public System.Nullable<System.Int32> IdDocumentProject { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
