/*
 * Holds a profile row with its code, description, three nullable flags and Cmm, as settable
 * properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegProfileBaseDTO
    {
        public int Id { get; set; }
        public string Profile { get; set; } = null;
        public string ProfileCode { get; set; }
        public string Description { get; set; }
        public Nullable<bool> ShowButtons { get; set; }
        public Nullable<bool> ForClient { get; set; }
        public Nullable<bool> ForSupplier { get; set; }
        public string Cmm { get; set; }
    }
}
