/*
 * Holds one category row, with a RepCategoryParent code and text, as plain auto-properties with no
 * methods; ViewRepCategoryObject repeats every property here and adds two more RepCategoryParent
 * ones, with no shared base type.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepCategoryBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string CategoryCode { get; set; } = null!;
        /// <summary>
        /// A plain int, so an unset value reads 0 rather than null.
        /// </summary>
        public int IdCategory { get; set; }
        public string RepCategoryParentCategoryCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;

        //dependences
        public string Category { get; set; } = null!;
        public string RepCategoryParentCategory { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
