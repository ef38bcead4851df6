/*
 * Holds a resource row as plain properties; Resource and GroupResource start null, as any unset
 * string property here would.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenResourceBaseDTO
    {
        public int Id { get; set; }
        public string ResourceCode { get; set; }
        public string Cmm { get; set; }
        public string Resource { get; set; } = null;
        public string GroupResource { get; set; } = null;
    }
}
