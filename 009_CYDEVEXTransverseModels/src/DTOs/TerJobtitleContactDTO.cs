/*
 * Holds an id, a code, a name and Cmm for a contact job title.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerJobtitleContactDTO
    {
        public int Id { get; set; }
        public string JobtitleContactCode { get; set; } = null!;
        public string JobtitleContact { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
