using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a unit with the same four-field shape.
    /// </summary>
    public class GenUnitDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String UnitCode { get; set; }
        
        public System.String Unit { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
