
/*
 * Extends the detail-form shape of ViewGenDetailFormBaseObject with further values grouped under
 * the Columns, CatAttribute, GenForm and GenSectionForm prefixes, each placed next to its matching
 * id. Everything is a public settable property with no behavior, so nothing fills the prefixed
 * values from the ids; the code that creates the object must set them.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDetailFormObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailForm { get; set; } = null;
        public string DetailFormCode { get; set; }
        public bool IsMandatory { get; set; }
        public int Order { get; set; }
        public string Default { get; set; } = null;
        public int IdTypeData { get; set; }
        public string TypeDataTypeData { get; set; } = null;
        public string ExpressionRegular { get; set; }
        public string TypeDataTypeDataCode { get; set; } = null;
        public int? IdColumn { get; set; }
        public string ColumnsColumn { get; set; } = null;
        /// <summary>
        /// These Columns values are non-nullable even though IdColumn is int?, so when IdColumn is
        /// null they still read 0, false or null rather than signalling absence.
        /// </summary>
        public int ColumnsSize { get; set; }
        public bool ColumnsIsNullable { get; set; }
        public string ColumnsColumnType { get; set; } = null;
        public bool ColumnsIsOnly { get; set; }
        public int ColumnsIdTable { get; set; }
        public int ColumnsIdTableForeigner { get; set; }
        public bool ColumnsIsMain { get; set; }
        public int IdAttribute { get; set; }
        public string CatAttributeAttribute { get; set; } = null;
        public string CatAttributeAttributeCode { get; set; }
        public int CatAttributeIdUnit { get; set; }
        public string CatAttributeCmm { get; set; }
        public int IdForm { get; set; }
        public string GenFormForm { get; set; } = null;
        public string GenFormFormCode { get; set; }
        /// <summary>
        /// GenFormDuplicate and GenFormEliminateIntermediate are ints, not bools, so any integer
        /// can be stored, not only 0 and 1.
        /// </summary>
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        /// <summary>
        /// GenFormIdForm is a separate value from IdForm, and setting one never updates the other.
        /// </summary>
        public int GenFormIdForm { get; set; }
        public string GenFormCondition { get; set; }
        public int IdSectionForm { get; set; }
        public string GenSectionFormSectionForm { get; set; } = null;
        public string GenSectionFormSectionFormCode { get; set; }
        /// <summary>
        /// GenSectionFormOrder is an int with no range rule, the same as Order.
        /// </summary>
        public int GenSectionFormOrder { get; set; }
        public string GenSectionFormCmm { get; set; }
        public string Cmm { get; set; }
        public bool ShowInGrid { get; set; }
        public string Condition { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
