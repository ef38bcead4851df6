/*
 * Holds one catalog parameter record as public auto-properties with no logic or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class LicCatalogParameterDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String CatalogParameter { get; set; } = null;
        
        public System.Int32 IdCatalog { get; set; }
        
        public System.Int32 IdParameter { get; set; }
        
        public System.String Cmm { get; set; }
        
        /// <summary>
        /// Starts null, so a record that never sets it carries no value here.
        /// </summary>
        public System.String ValueXdefault { get; set; } = null;
    }
}
