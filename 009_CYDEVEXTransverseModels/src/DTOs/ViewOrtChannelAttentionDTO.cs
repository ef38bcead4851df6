/*
 * Identical in members to ViewOrtChannelAttentionBaseDTO; there is no inheritance, so each type is
 * filled on its own.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtChannelAttentionDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ChannelAttentionCode { get; set; }
        public string? ChannelAttention { get; set; }
        public string? Cmm { get; set; }
    }
}
