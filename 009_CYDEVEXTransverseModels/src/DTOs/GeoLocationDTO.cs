/*
 * Holds one location record as public auto-properties with no behavior or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GeoLocationDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String Location { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String LocationCode { get; set; }
        
        public System.String Table { get; set; }
        
        public System.Nullable<System.Int32> IdObject { get; set; }
        
        /// <summary>
        /// Length, Latitude and DateDh are nullable, so null marks a missing value instead of 0 or
        /// DateTime.MinValue; nothing here checks their numeric ranges.
        /// </summary>
        public System.Nullable<System.Double> Length { get; set; }
        
        public System.Nullable<System.Double> Latitude { get; set; }
        
        public System.Nullable<System.DateTime> DateDh { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
