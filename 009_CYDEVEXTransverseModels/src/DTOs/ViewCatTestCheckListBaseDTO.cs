/*
 * A test-checklist row of five plain members, identical in names and types to
 * ViewCatTestCheckListDTO. Alive is a plain bool that defaults to false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTestCheckListBaseDTO
        {
        public int Id { get; set; }

        public string TestCheckListCode { get; set; }

        public bool Alive { get; set; }

        public string Cmm { get; set; }

        public string TestCheckList { get; set; }

        }
}
