/*
 * A property bag holding every member of ViewGenDetailFormBaseDTO, with the same names and types,
 * plus more fields under each prefix. The additions are Columns size, nullability, table ids and
 * flags; the CatAttribute unit and Cmm; the GenForm settings; and the GenSectionForm order and
 * Cmm. An instance filled only from base-level data leaves all added fields at 0, false or null.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenDetailFormDTO
    {
        public int Id { get; set; }
        public string DetailFormCode { get; set; }
        public string DetailForm { get; set; } = null;
        public string Default { get; set; } = null;
        public bool IsMandatory { get; set; }
        public int Order { get; set; }
        public int IdTypeData { get; set; }
        public string ExpressionRegular { get; set; }
        public int? IdColumn { get; set; }
        /// <summary>
        /// These Columns values are non-nullable, so they still read 0 or false when IdColumn is
        /// null. Check IdColumn before treating a ColumnsSize of 0 as a real size.
        /// </summary>
        public int ColumnsSize { get; set; }
        public bool ColumnsIsNullable { get; set; }
        public bool ColumnsIsOnly { get; set; }
        public int ColumnsIdTable { get; set; }
        public int ColumnsIdTableForeigner { get; set; }
        public bool ColumnsIsMain { get; set; }
        public int IdAttribute { get; set; }
        public int CatAttributeIdUnit { get; set; }
        public string CatAttributeCmm { get; set; }
        public int IdForm { get; set; }
        /// <summary>
        /// These GenForm-prefixed members repeat ViewGenFormBaseDTO's Duplicate,
        /// EliminateIntermediate, IdSettingAttributes, IdTableDestination, Cmm, IdForm and
        /// Condition with the same types. GenFormIdForm is a property separate from this class's
        /// own IdForm.
        /// </summary>
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        public int GenFormIdForm { get; set; }
        public string GenFormCondition { get; set; }
        public int IdSectionForm { get; set; }
        public int GenSectionFormOrder { get; set; }
        public string GenSectionFormCmm { get; set; }
        public string Cmm { get; set; }
        public bool ShowInGrid { get; set; }
        public string Condition { get; set; }
        public string TypeDataTypeData { get; set; } = null;
        public string TypeDataTypeDataCode { get; set; } = null;
        public string ColumnsColumn { get; set; } = null;
        public string ColumnsColumnType { get; set; } = null;
        public string CatAttributeAttributeCode { get; set; }
        public string CatAttributeAttribute { get; set; } = null;
        public string GenFormFormCode { get; set; }
        public string GenFormForm { get; set; } = null;
        public string GenSectionFormSectionFormCode { get; set; }
        public string GenSectionFormSectionForm { get; set; } = null;
    }
}
