/*
 * Identical member for member to ViewGuiTypeFunctionalityBaseDTO but a separate class, so neither
 * converts to the other implicitly.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiTypeFunctionalityDTO
    {
        // Properties
        public int Id { get; set; }
        public string? TypeFunctionalityCode { get; set; }
        public string? TypeFunctionality { get; set; }
        public string? Cmm { get; set; }
    }
}
