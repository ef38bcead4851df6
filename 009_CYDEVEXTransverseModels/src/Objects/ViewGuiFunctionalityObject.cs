/*
 * Data holders for a functionality record that points at a type, an application and a form, and
 * through IdFunctionality at another record of this same shape. The base class keeps only the code
 * and name of each referenced record. ViewGuiFunctionalityObject adds further columns of those
 * records under the prefixes GuiFunctionalityParent, GuiTypeFunctionality and GenForm. The two
 * classes share no base type and contain no logic, so shared members must be edited together.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiFunctionalityBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FunctionalityCode { get; set; }
        public string? Functionality { get; set; } = null!;
        public int Order { get; set; }
        public int IdFunctionality { get; set; }
        /// <summary>
        /// The GuiFunctionalityParent prefix is used for the record referenced by IdFunctionality.
        /// Its code and name have the same types as FunctionalityCode and Functionality above.
        /// </summary>
        public string GuiFunctionalityParentFunctionalityCode { get; set; }
        public string? GuiFunctionalityParentFunctionality { get; set; } = null!;
        public int IdTypeFunctionality { get; set; }
        public string GuiTypeFunctionalityTypeFunctionalityCode { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionality { get; set; } = null!;
        public int IdApplication { get; set; }
        /// <summary>
        /// The application reference is the only one whose code is nullable
        /// (ApplicationApplicationCode). The other references keep their codes as plain strings.
        /// </summary>
        public string? ApplicationApplication { get; set; } = null!;
        public string? ApplicationApplicationCode { get; set; } = null!;
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        public string? GenFormForm { get; set; } = null!;
        public string? Cmm { get; set; }
        /// <summary>
        /// Icon sits between Cmm and Multicompany in both classes and, like them, starts as null.
        /// </summary>
        public string? Icon { get; set; } = null!;
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiFunctionalityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FunctionalityCode { get; set; }
        public string? Functionality { get; set; } = null!;
        public int Order { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityParentFunctionalityCode { get; set; }
        public string? GuiFunctionalityParentFunctionality { get; set; } = null!;
        /// <summary>
        /// GuiFunctionalityParentOrder through GuiFunctionalityParentIcon repeat Order,
        /// IdFunctionality, IdTypeFunctionality, IdApplication, IdForm, Cmm and Icon of this same
        /// shape for the referenced record. The ints read 0 and the strings null when unset.
        /// </summary>
        public int GuiFunctionalityParentOrder { get; set; }
        public int GuiFunctionalityParentIdFunctionality { get; set; }
        public int GuiFunctionalityParentIdTypeFunctionality { get; set; }
        public int GuiFunctionalityParentIdApplication { get; set; }
        public int GuiFunctionalityParentIdForm { get; set; }
        public string GuiFunctionalityParentCmm { get; set; }
        public string GuiFunctionalityParentIcon { get; set; }
        public int IdTypeFunctionality { get; set; }
        public string GuiTypeFunctionalityTypeFunctionalityCode { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionality { get; set; } = null!;
        /// <summary>
        /// GuiTypeFunctionalityCmm is the only extra column for the type reference. It matches Cmm
        /// of ViewGuiTypeFunctionalityBaseObject in name but is declared non-nullable here.
        /// </summary>
        public string GuiTypeFunctionalityCmm { get; set; }
        public int IdApplication { get; set; }
        public string? ApplicationApplication { get; set; } = null!;
        public string? ApplicationApplicationCode { get; set; } = null!;
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        public string? GenFormForm { get; set; } = null!;
        /// <summary>
        /// GenFormDuplicate, GenFormEliminateIntermediate, GenFormIdSettingAttributes,
        /// GenFormIdTableDestination and GenFormIdForm are plain ints defaulting to 0. GenFormCmm
        /// and GenFormCondition start as null.
        /// </summary>
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        public int GenFormIdForm { get; set; }
        public string GenFormCondition { get; set; }
        public string? Cmm { get; set; }
        public string? Icon { get; set; } = null!;
        public string? Multicompany { get; set; } = null!;
    }
}
