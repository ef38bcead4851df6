/*
 * Holds one type-functionality row as plain auto-properties; ViewGuiTypeFunctionalityDTO has
 * identical members.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiTypeFunctionalityBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? TypeFunctionalityCode { get; set; }
        public string? TypeFunctionality { get; set; }
        public string? Cmm { get; set; }
    }
}
