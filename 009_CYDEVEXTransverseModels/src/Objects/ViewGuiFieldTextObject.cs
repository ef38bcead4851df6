/*
 * Data holders for a text field tied to a functionality through IdFunctionality. The base class
 * stores the field's own columns and the functionality's code and name. ViewGuiFieldTextObject
 * adds more functionality columns under the GuiFunctionality prefix, mirroring members of
 * ViewGuiFunctionalityBaseObject; both classes are behaviour-free and declared separately, so
 * common members are duplicated by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiFieldTextBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldTextCode { get; set; }
        public string? FieldText { get; set; } = null!;
        /// <summary>
        /// IsHtml is a plain bool, so a fresh instance reports false.
        /// </summary>
        public bool IsHtml { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string? GuiFunctionalityFunctionality { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiFieldTextObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldTextCode { get; set; }
        public string? FieldText { get; set; } = null!;
        public bool IsHtml { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string? GuiFunctionalityFunctionality { get; set; } = null!;
        /// <summary>
        /// GuiFunctionalityOrder through GuiFunctionalityIdForm are non-nullable ints and read 0
        /// when nothing has been assigned.
        /// </summary>
        public int GuiFunctionalityOrder { get; set; }
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        /// <summary>
        /// GuiFunctionalityCmm and GuiFunctionalityIcon are typed string without initializers,
        /// unlike the nullable Cmm and Icon on the functionality classes. They still start as null
        /// until assigned.
        /// </summary>
        public string GuiFunctionalityCmm { get; set; }
        public string GuiFunctionalityIcon { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
