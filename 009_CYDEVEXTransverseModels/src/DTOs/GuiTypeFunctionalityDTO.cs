using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a functionality type.
    /// </summary>
    public class GuiTypeFunctionalityDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TypeFunctionalityCode { get; set; }
        
        public System.String TypeFunctionality { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
