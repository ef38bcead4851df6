using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a setting attribute that links two tables by id.
    /// </summary>
    public class GenSettingAttributesDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SettingAttributesCode { get; set; }
        
        public System.String SettingAttributes { get; set; } = null;
        
        /// <summary>
        /// Nullable, so null means "no table" rather than id 0.
        /// </summary>
        public System.Int32? IdTableResult { get; set; }
        
        /// <summary>
        /// Nullable, like IdTableResult; the two may be set independently.
        /// </summary>
        public System.Int32? IdTableRelationship { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
