/*
 * Holds one physical resource record as public auto-properties with no behavior or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProResourcePhysicalDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ResourcePhysicalCode { get; set; }
        
        public System.String ResourcePhysical { get; set; } = null;
        
        /// <summary>
        /// Cost is a double and UnitTime is free text; the class does not link them.
        /// </summary>
        public System.Double Cost { get; set; }
        
        /// <summary>
        /// Plain boolean, so an unset IsOwn reads false.
        /// </summary>
        public System.Boolean IsOwn { get; set; }
        
        public System.Int32 IdEquipment { get; set; }
        
        public System.Int32 IdCatalog { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.String UnitTime { get; set; } = null;
    }
}
