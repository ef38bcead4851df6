using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a channel of attention.
    /// </summary>
    public class OrtChannelAttentionDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ChannelAttentionCode { get; set; }
        
        public System.String ChannelAttention { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
