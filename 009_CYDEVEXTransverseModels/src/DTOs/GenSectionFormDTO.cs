using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a section form. It has no behaviour; every member is a plain auto-property.
    /// </summary>
    public class GenSectionFormDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SectionFormCode { get; set; }
        
        /// <summary>
        /// Starts as null, the same as the other string properties that have no initializer.
        /// </summary>
        public System.String SectionForm { get; set; } = null;
        
        /// <summary>
        /// A non-nullable int, so a record that never sets it reads as 0 rather than as missing.
        /// </summary>
        public System.Int32 Order { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
