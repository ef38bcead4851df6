using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a group session.
    /// </summary>
    public class ProGroupSessionDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String GroupSession { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String GroupSessionCode { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
