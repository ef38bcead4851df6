/*
 * Holds one storage user record as public auto-properties with no logic or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GenStorageUserDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String StorageUser { get; set; } = null;
        
        public System.Int32 IdUser { get; set; }
        
        public System.Int32 IdStorage { get; set; }
        
        /// <summary>
        /// Both flags are plain booleans, so an unset value reads as false.
        /// </summary>
        public System.Boolean Suggest { get; set; }
        
        public System.Boolean Disguise { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
