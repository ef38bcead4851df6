
/*
 * Describes one detail-form entry as public settable properties: its own flags and ordering, plus
 * ids and names for its data type, column, attribute, form and section form. No logic ties an id
 * to its name fields, so whoever builds the object must fill each pair consistently.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDetailFormBaseObject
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
        /// <summary>
        /// IsMandatory is a plain bool, so an unset entry reads false.
        /// </summary>
        public bool IsMandatory { get; set; }
        /// <summary>
        /// Order is a bare int, and nothing here keeps values unique or positive, so two entries
        /// may share one Order.
        /// </summary>
        public int Order { get; set; }
        public string Default { get; set; } = null;
        public int IdTypeData { get; set; }
        public string TypeDataTypeData { get; set; } = null;
        public string ExpressionRegular { get; set; }
        public string TypeDataTypeDataCode { get; set; } = null;
        /// <summary>
        /// IdColumn is the only nullable id, so an entry can carry no column id at all rather than
        /// a 0.
        /// </summary>
        public int? IdColumn { get; set; }
        public string ColumnsColumn { get; set; } = null;
        public int IdAttribute { get; set; }
        public string CatAttributeAttribute { get; set; } = null;
        public string CatAttributeAttributeCode { get; set; }
        public int IdForm { get; set; }
        public string GenFormForm { get; set; } = null;
        public string GenFormFormCode { get; set; }
        public int IdSectionForm { get; set; }
        public string GenSectionFormSectionForm { get; set; } = null;
        public string GenSectionFormSectionFormCode { get; set; }
        public string Cmm { get; set; }
        public bool ShowInGrid { get; set; }
        public string Condition { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
