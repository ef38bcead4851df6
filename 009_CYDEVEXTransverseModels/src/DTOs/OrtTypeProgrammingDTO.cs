using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class OrtTypeProgrammingDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TypeProgrammingCode { get; set; }
        
        public System.String TypeProgramming { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
