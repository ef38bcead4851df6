using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a department and whether it receives requests.
    /// </summary>
    public class OrtDepartmentRequestDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String DepartmentRequestCode { get; set; }
        
        public System.String DepartmentRequest { get; set; } = null;
        
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public System.Boolean ReceivesRequests { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
