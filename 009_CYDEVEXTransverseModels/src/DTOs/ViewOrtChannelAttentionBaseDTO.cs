/*
 * Holds one ChannelAttention row as auto-properties; ViewOrtChannelAttentionDTO has the same
 * members in a separate class.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtChannelAttentionBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ChannelAttentionCode { get; set; }
        public string? ChannelAttention { get; set; }
        public string? Cmm { get; set; }
    }
}
