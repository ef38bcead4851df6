/*
 * Carries one row as four settable properties (an int Id, a code, a Cmm text and a TypeProgramming
 * text) with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtTypeProgrammingDTO
    {
        public int Id { get; set; }

        public string TypeProgrammingCode { get; set; }

        public string Cmm { get; set; }

        public string TypeProgramming { get; set; } = null;

    }
}
