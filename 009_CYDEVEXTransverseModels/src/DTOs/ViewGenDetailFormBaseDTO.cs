/*
 * A mutable property bag for one detail-form entry, with no behavior of its own. It holds its own
 * code, text, Default, IsMandatory, Order, ExpressionRegular, Condition and ShowInGrid. It also
 * holds the numeric ids IdTypeData, IdColumn, IdAttribute, IdForm and IdSectionForm, plus code or
 * text fields under the TypeData, Columns, CatAttribute, GenForm and GenSectionForm prefixes.
 * IdColumn is the only nullable id, so an entry without one keeps null there, while the other ids
 * read 0 when never set.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenDetailFormBaseDTO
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
        public int IdAttribute { get; set; }
        public int IdForm { get; set; }
        public int IdSectionForm { get; set; }
        public string Cmm { get; set; }
        public bool ShowInGrid { get; set; }
        public string Condition { get; set; }
        public string TypeDataTypeData { get; set; } = null;
        public string TypeDataTypeDataCode { get; set; } = null;
        public string ColumnsColumn { get; set; } = null;
        public string CatAttributeAttributeCode { get; set; }
        public string CatAttributeAttribute { get; set; } = null;
        public string GenFormFormCode { get; set; }
        public string GenFormForm{ get; set; } = null;
        public string GenSectionFormSectionFormCode { get; set; }
        public string GenSectionFormSectionForm { get; set; } = null;
    }
}
