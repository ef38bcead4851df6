using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a dependency from an origin activity to a destination activity.
    /// </summary>
    public class ProActivityPredecessorDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ActivityPredecessor { get; set; } = null;
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ActivityPredecessorCode { get; set; }
        
        /// <summary>
        /// Both ends are non-nullable. Nothing here stops origin and destination from being equal.
        /// </summary>
        public System.Int32 IdActivityOrigin { get; set; }
        
        public System.Int32 IdActivityDestination { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
