using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a report category.
    /// </summary>
    public class RepCategoryDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String Category { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String CategoryCode { get; set; }
        
        /// <summary>
        /// Non-nullable int, so 0 when unset.
        /// </summary>
        public System.Int32 IdCategory { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
