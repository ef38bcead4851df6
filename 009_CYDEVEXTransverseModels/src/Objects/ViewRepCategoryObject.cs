/*
 * Holds the same properties as ViewRepCategoryBaseObject plus RepCategoryParentIdCategory and
 * RepCategoryParentCmm, as auto-properties with no methods; the two types are unrelated in code,
 * so changes must be copied between them.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepCategoryObject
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
        public int IdCategory { get; set; }
        public string RepCategoryParentCategoryCode { get; set; } = null!;
        public int RepCategoryParentIdCategory { get; set; }
        /// <summary>
        /// Declared without an initializer, so it starts as null just as the null! properties do;
        /// the null! form only silences the compiler's nullable warning.
        /// </summary>
        public string RepCategoryParentCmm { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Category { get; set; } = null!;
        public string RepCategoryParentCategory { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
