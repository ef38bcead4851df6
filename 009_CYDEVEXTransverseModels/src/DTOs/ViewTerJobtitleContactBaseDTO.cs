/*
 * Declares two classes with the same four members: Id, JobtitleContactCode, Cmm and
 * JobtitleContact. They share no base type, so neither converts to the other without copying each
 * member.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerJobtitleContactBaseDTO
    {
        public int Id { get; set; }
        public string JobtitleContactCode { get; set; }
        public string Cmm { get; set; }
        public string JobtitleContact { get; set; } = null;
    }
    public class ViewTerJobtitleContactDTO
    {
        public int Id { get; set; }
        public string JobtitleContactCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string JobtitleContact { get; set; } = null;
    }
}
