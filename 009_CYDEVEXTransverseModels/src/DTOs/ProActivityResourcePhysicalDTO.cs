/*
 * Holds one activity physical resource record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProActivityResourcePhysicalDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ActivityResourcePhysical { get; set; } = null;
        
        /// <summary>
        /// Amount is an integer, so fractional quantities cannot be stored.
        /// </summary>
        public System.Int32 Amount { get; set; }
        
        public System.Int32 IdResourcePhysical { get; set; }
        
        public System.Int32 IdActivity { get; set; }
        
        /// <summary>
        /// Duration is text and is not parsed here.
        /// </summary>
        public System.String Duration { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
