using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a file type: id, code, name and comment only.
    /// </summary>
    public class GenTypeFileDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TypeFileCode { get; set; }
        
        public System.String TypeFile { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
