using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a role.
    /// </summary>
    public class ProRoleDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String RoleCode { get; set; }
        
        public System.String Role { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
