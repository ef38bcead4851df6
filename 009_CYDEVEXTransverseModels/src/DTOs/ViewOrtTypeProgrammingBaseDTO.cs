/*
 * Carries a view row as an integer Id and three nullable strings, with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewOrtTypeProgrammingBaseDTO
{
    public int Id { get; set; }
    public string ? TypeProgrammingCode { get; set; }
    public string ? Cmm { get; set; }
    public string ? TypeProgramming { get; set; } = null!;
}
