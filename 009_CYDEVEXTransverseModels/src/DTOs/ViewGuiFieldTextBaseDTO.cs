/*
 * Holds one field-text row with the linked functionality's code and name carried beside
 * IdFunctionality. ViewGuiFieldTextDTO adds the rest of that functionality's fields.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiFieldTextBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? FieldTextCode { get; set; }
        public string? FieldText { get; set; }
        public bool IsHtml { get; set; }
        public int IdFunctionality { get; set; }
        public string? GuiFunctionalityFunctionalityCode { get; set; }
        public string? GuiFunctionalityFunctionality { get; set; }
        public string? Cmm { get; set; }
    }
}
