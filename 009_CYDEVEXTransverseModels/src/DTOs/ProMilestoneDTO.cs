using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a milestone linked to a project document.
    /// </summary>
    public class ProMilestoneDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String MilestoneCode { get; set; }
        
        public System.String Milestone { get; set; } = null;
        
        public System.Int32 IdDocumentProject { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
