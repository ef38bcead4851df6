/*
 * A superset of ViewGuiFieldTextBaseDTO, declared separately. It adds GuiFunctionality-prefixed
 * copies of the functionality's order, parent id, type, application, form, Cmm and icon, so one
 * object carries the field text and its functionality.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiFieldTextDTO
    {
        // Properties
        public int Id { get; set; }
        public string? FieldTextCode { get; set; }
        public string? FieldText { get; set; }
        public bool IsHtml { get; set; }
        public int IdFunctionality { get; set; }
        public string? GuiFunctionalityFunctionalityCode { get; set; }
        public string? GuiFunctionalityFunctionality { get; set; }
        public int GuiFunctionalityOrder { get; set; }
        /// <summary>
        /// Named after the functionality's own IdFunctionality member, not this row's
        /// IdFunctionality.
        /// </summary>
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string? GuiFunctionalityCmm { get; set; }
        public string? GuiFunctionalityIcon { get; set; }
        public string? Cmm { get; set; }
    }
}
