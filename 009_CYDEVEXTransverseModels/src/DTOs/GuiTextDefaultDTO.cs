using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a default text linked to a field text.
    /// </summary>
    public class GuiTextDefaultDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TextDefaultCode { get; set; }
        
        public System.String TextDefault { get; set; } = null;
        
        /// <summary>
        /// Starts as null, like TextDefault.
        /// </summary>
        public System.String Text { get; set; } = null;
        
        public System.Int32 IdFieldText { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
