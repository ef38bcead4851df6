using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a field text linked to a functionality.
    /// </summary>
    public class GuiFieldTextDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String FieldTextCode { get; set; }
        
        public System.String FieldText { get; set; } = null;
        
        /// <summary>
        /// True marks the text as HTML. The flag defaults to false.
        /// </summary>
        public System.Boolean IsHtml { get; set; }
        
        public System.Int32 IdFunctionality { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
