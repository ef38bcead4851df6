/*
 * Holds one functionality record as public auto-properties with no behavior; nothing here
 * validates its values.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GuiFunctionalityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String FunctionalityCode { get; set; }
        
        public System.String Functionality { get; set; } = null;
        
        public System.Int32 Order { get; set; }
        
        /// <summary>
        /// Every integer here is non-nullable, so each reads 0 until assigned and null cannot be
        /// expressed.
        /// </summary>
        public System.Int32 IdFunctionality { get; set; }
        
        public System.Int32 IdTypeFunctionality { get; set; }
        
        public System.Int32 IdApplication { get; set; }
        
        public System.Int32 IdForm { get; set; }
        
        public System.String Cmm { get; set; }
        
        /// <summary>
        /// Icon is free text with no format check.
        /// </summary>
        public System.String Icon { get; set; }
    }
}
