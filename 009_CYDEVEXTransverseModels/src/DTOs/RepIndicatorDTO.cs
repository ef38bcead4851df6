/*
 * Holds one indicator record as public auto-properties with no behavior or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepIndicatorDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String IndicatorCode { get; set; }
        
        public System.String Indicator { get; set; } = null;
        
        public System.Int32 IdReport { get; set; }
        
        /// <summary>
        /// Title, Description and Header are free text and start null.
        /// </summary>
        public System.String Title { get; set; }
        
        public System.String Description { get; set; }
        
        public System.String Header { get; set; }
        
        /// <summary>
        /// Section1 through Section8 are eight separate string properties, not a collection, so the
        /// class shape fixes their count at eight.
        /// </summary>
        public System.String Section1 { get; set; }
        
        public System.String Section2 { get; set; }
        
        public System.String Section3 { get; set; }
        
        public System.String Section4 { get; set; }
        
        public System.String Section5 { get; set; }
        
        public System.String Section6 { get; set; }
        
        public System.String Section7 { get; set; }
        
        public System.String Section8 { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
