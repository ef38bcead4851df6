using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a help entry.
    /// </summary>
    public class GuiHelpDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String HelpCode { get; set; }
        
        public System.String Help { get; set; } = null;
        
        /// <summary>
        /// Non-nullable int, so 0 when unset.
        /// </summary>
        public System.Int32 IdHelp { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
