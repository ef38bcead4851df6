/*
 * Holds one role contact record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProRoleContactDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String RoleContact { get; set; } = null;
        
        /// <summary>
        /// Both integers are non-nullable and read 0 until assigned.
        /// </summary>
        public System.Int32 IdRole { get; set; }
        
        public System.Int32 IdContact { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
