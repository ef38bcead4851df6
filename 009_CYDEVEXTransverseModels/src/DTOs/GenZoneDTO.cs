using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a zone, with a level and an id of its own type.
    /// </summary>
    public class GenZoneDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ZoneCode { get; set; }
        
        public System.String Zone { get; set; } = null;
        
        /// <summary>
        /// A nullable double, so null means "not given".
        /// </summary>
        public System.Nullable<System.Double> TimeDisplacement { get; set; }
        
        public System.Int32 Level { get; set; }
        
        /// <summary>
        /// Non-nullable, so a zone with no link here carries 0.
        /// </summary>
        public System.Int32 IdZone { get; set; }
        
        /// <summary>
        /// Free text, kept separate from the generated ZoneCode.
        /// </summary>
        public System.String CodeExternal { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
