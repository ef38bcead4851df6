/*
 * Holds a category row with its code and its parent category's name and code, as settable
 * properties with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepCategoryBaseDTO
    {
        public int Id { get; set; }
        public string Category { get; set; } = null;
        public string CategoryCode { get; set; }
        public int IdCategory { get; set; }
        public string RepCategoryParentCategory { get; set; } = null;
        public string RepCategoryParentCategoryCode { get; set; }
        public string Cmm { get; set; }
    }
}
