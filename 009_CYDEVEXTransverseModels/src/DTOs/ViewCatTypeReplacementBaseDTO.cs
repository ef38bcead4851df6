/*
 * A type-replacement row of four plain members, Id, code, Cmm and text, identical in names and
 * types to ViewCatTypeReplacementDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeReplacementBaseDTO
        {
        public int Id { get; set; }

        public string TypeReplacementCode { get; set; }

        public string Cmm { get; set; }

        public string TypeReplacement { get; set; }

        }
}
