/*
 * The same five members as ViewCatTestCheckListBaseDTO with no extra values, so the two classes
 * hold identical data but are separate types with no inheritance between them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTestCheckListDTO
        {
        public int Id { get; set; }

        public string TestCheckListCode { get; set; }

        public bool Alive { get; set; }

        public string Cmm { get; set; }

        public string TestCheckList { get; set; }

        }
}
