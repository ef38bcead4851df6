/*
 * Carries every member of ViewGenFormBaseDTO with the same types and adds fields under each
 * prefix. These are IdTableResult, IdTableRelationship and Cmm under GenSettingAttributes,
 * IdTableParent under TablesDestination, and a GenFormParent copy of the form settings.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFormDTO
    {
        public int Id { get; set; }
        public string FormCode { get; set; }
        public string Form { get; set; } = null;
        public int Duplicate { get; set; }
        public int EliminateIntermediate { get; set; }
        public int IdSettingAttributes { get; set; }
        public string GenSettingAttributesSettingAttributesCode { get; set; }
        public string GenSettingAttributesSettingAttributes { get; set; } = null;
        /// <summary>
        /// Both are nullable, unlike the other ids here, so null means no table is given, while 0
        /// is a stored value.
        /// </summary>
        public int? GenSettingAttributesIdTableResult { get; set; }
        public int? GenSettingAttributesIdTableRelationship { get; set; }
        public string GenSettingAttributesCmm { get; set; }
        public int IdTableDestination { get; set; }
        public string TablesDestinationTable { get; set; } = null;
        public int? TablesDestinationIdTableParent { get; set; }
        public string Cmm { get; set; }
        public int IdForm { get; set; }
        public string GenFormParentFormCode { get; set; }
        public string GenFormParentForm { get; set; } = null;
        /// <summary>
        /// These GenFormParent fields repeat this class's own Duplicate, EliminateIntermediate,
        /// IdSettingAttributes, IdTableDestination, Cmm, IdForm and Condition with the same types.
        /// </summary>
        public int GenFormParentDuplicate { get; set; }
        public int GenFormParentEliminateIntermediate { get; set; }
        public int GenFormParentIdSettingAttributes { get; set; }
        public int GenFormParentIdTableDestination { get; set; }
        public string GenFormParentCmm { get; set; }
        public int GenFormParentIdForm { get; set; }
        public string GenFormParentCondition { get; set; }
        public string Condition { get; set; }
    }
}
