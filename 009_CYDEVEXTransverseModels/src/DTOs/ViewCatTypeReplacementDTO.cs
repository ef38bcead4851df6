/*
 * The same four members as ViewCatTypeReplacementBaseDTO. The two are separate classes with no
 * inheritance, so a change to one does not reach the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeReplacementDTO
        {
        public int Id { get; set; }

        public string TypeReplacementCode { get; set; }

        public string Cmm { get; set; }

        public string TypeReplacement { get; set; }

        }
}
