/*
 * Holds one programming record as public auto-properties with no behavior; nothing here validates
 * its values or relates them to each other.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class OrtProgrammingDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String Programming { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ProgrammingCode { get; set; }
        
        /// <summary>
        /// FromDh and Duration are nullable, so a record can leave its start or length unset; the
        /// class does not compute an end from them.
        /// </summary>
        public System.Nullable<System.DateTime> FromDh { get; set; }
        
        public System.Nullable<System.Int32> Duration { get; set; }
        
        public System.String Comment { get; set; }
        
        public System.Int32 IdUser { get; set; }
        
        public System.Int32 IdTypeProgramming { get; set; }
        
        public System.Int32 IdReasonCancellation { get; set; }
        
        public System.Int32 IdDocument { get; set; }
        
        public System.Int32 IdProgramming { get; set; }
        
        public System.Int32 IdReportTechnical { get; set; }
        
        public System.Int32 IdCatalogActivity { get; set; }
        
        /// <summary>
        /// Cost is a double, so it carries binary floating-point rounding; for example 0.1 + 0.2
        /// gives 0.30000000000000004 rather than exactly 0.3.
        /// </summary>
        public System.Double Cost { get; set; }
        
        public System.Int32 IdSupportItemDocument { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.Int32 IdProgrammingGroup { get; set; }
    }
}
