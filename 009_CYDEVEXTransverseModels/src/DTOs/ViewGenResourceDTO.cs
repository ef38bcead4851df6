/*
 * Has the same five members as ViewGenResourceBaseDTO, with no inheritance or conversion between
 * the two classes.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenResourceDTO
    {
        public int Id { get; set; }
        public string ResourceCode { get; set; }
        public string Cmm { get; set; }
        public string Resource { get; set; } = null;
        public string GroupResource { get; set; } = null;
    }
}
