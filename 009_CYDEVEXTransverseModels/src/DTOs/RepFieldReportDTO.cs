/*
 * Holds one report field record as public auto-properties with no logic; nothing here checks its
 * values.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepFieldReportDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String FieldReportCode { get; set; }
        
        public System.String FieldReport { get; set; } = null;
        
        public System.Int32 IdReport { get; set; }
        
        public System.Int32 IdTypeFieldReport { get; set; }
        
        /// <summary>
        /// IsParameter, IsSerie and ParameterTotal are plain booleans, so each reads false until
        /// assigned.
        /// </summary>
        public System.Boolean IsParameter { get; set; }
        
        public System.Boolean IsSerie { get; set; }
        
        public System.String Table { get; set; } = null;
        
        /// <summary>
        /// ValueDefault is free text and is not converted to any type here.
        /// </summary>
        public System.String ValueDefault { get; set; } = null;
        
        public System.Boolean ParameterTotal { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
