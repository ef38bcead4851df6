/*
 * Holds the same properties as ViewRepCategoryBaseDTO plus two more RepCategoryParent columns. The
 * two classes share no base type, so a property added to one does not appear in the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepCategoryDTO
    {
        public int Id { get; set; }
        public string Category { get; set; } = null;
        public string CategoryCode { get; set; }
        public int IdCategory { get; set; }
        public string RepCategoryParentCategory { get; set; } = null;
        public string RepCategoryParentCategoryCode { get; set; }
        /// <summary>
        /// This is an int, so an unset parent id reads as 0.
        /// </summary>
        public int RepCategoryParentIdCategory { get; set; }
        public string RepCategoryParentCmm { get; set; }
        public string Cmm { get; set; }
    }
}
