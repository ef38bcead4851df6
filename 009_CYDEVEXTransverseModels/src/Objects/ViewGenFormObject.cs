
/*
 * Carries every ViewGenFormBaseObject member plus values for the setting attributes, destination
 * table and parent form, grouped by prefix beside their ids. All are settable with no logic, so
 * the prefixed values agree with IdSettingAttributes, IdTableDestination and IdForm only if the
 * creator makes them agree.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFormObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Form { get; set; } = null;
        public string FormCode { get; set; }
        public int Duplicate { get; set; }
        public int EliminateIntermediate { get; set; }
        public int IdSettingAttributes { get; set; }
        public string GenSettingAttributesSettingAttributes { get; set; } = null;
        public string GenSettingAttributesSettingAttributesCode { get; set; }
        /// <summary>
        /// Unlike IdSettingAttributes, these two ids are nullable, so they can be null while
        /// IdSettingAttributes is set.
        /// </summary>
        public int? GenSettingAttributesIdTableResult { get; set; }
        public int? GenSettingAttributesIdTableRelationship { get; set; }
        public string GenSettingAttributesCmm { get; set; }
        public int IdTableDestination { get; set; }
        public string TablesDestinationTable { get; set; } = null;
        /// <summary>
        /// TablesDestinationIdTableParent is nullable, so null stays distinct from 0.
        /// </summary>
        public int? TablesDestinationIdTableParent { get; set; }
        public string Cmm { get; set; }
        public int IdForm { get; set; }
        public string GenFormParentForm { get; set; } = null;
        public string GenFormParentFormCode { get; set; }
        /// <summary>
        /// The GenFormParent ints are non-nullable, so when unset they read 0, the same as a stored
        /// 0.
        /// </summary>
        public int GenFormParentDuplicate { get; set; }
        public int GenFormParentEliminateIntermediate { get; set; }
        public int GenFormParentIdSettingAttributes { get; set; }
        public int GenFormParentIdTableDestination { get; set; }
        public string GenFormParentCmm { get; set; }
        public int GenFormParentIdForm { get; set; }
        public string GenFormParentCondition { get; set; }
        public string Condition { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
