using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a setting service that links a third party, a type of service and a catalog.
    /// </summary>
    public class GenSettingServiceDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SettingServiceCode { get; set; }
        
        public System.String SettingService { get; set; } = null;
        
        /// <summary>
        /// All three links are nullable, and each may be null on its own.
        /// </summary>
        public System.Int32? IdThird { get; set; }
        
        public System.Int32? IdTypeService { get; set; }
        
        public System.Int32? IdCatalog { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
