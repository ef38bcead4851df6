using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a tax and its value.
    /// </summary>
    public class GenTaxDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TaxCode { get; set; }
        
        public System.String Tax { get; set; } = null;
        
        /// <summary>
        /// A nullable double, so null means "no value", which is different from 0.0.
        /// </summary>
        public System.Nullable<System.Double> Value { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
