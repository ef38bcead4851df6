using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a single setting, with its value stored as text.
    /// </summary>
    public class GenSettingsDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SettingsCode { get; set; }
        
        public System.String Settings { get; set; } = null;
        
        /// <summary>
        /// The value is always a string, so any conversion to a typed value happens in the caller.
        /// </summary>
        public System.String Value { get; set; }
        
        public System.String Module { get; set; } = null;
        
        public System.String Description { get; set; } = null;
        
        /// <summary>
        /// Null means the setting is not tied to an object.
        /// </summary>
        public System.Int32? IdObject { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
