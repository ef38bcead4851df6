
/*
 * Holds a form definition with its setting-attributes link, destination table, parent form link
 * and a condition string, all as settable properties with no behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFormBaseObject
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
        /// <summary>
        /// Duplicate and EliminateIntermediate are ints, so values other than 0 and 1 can be
        /// stored, and no check limits them.
        /// </summary>
        public int Duplicate { get; set; }
        public int EliminateIntermediate { get; set; }
        public int IdSettingAttributes { get; set; }
        public string GenSettingAttributesSettingAttributes { get; set; } = null;
        public string GenSettingAttributesSettingAttributesCode { get; set; }
        public int IdTableDestination { get; set; }
        public string TablesDestinationTable { get; set; } = null;
        public string Cmm { get; set; }
        /// <summary>
        /// IdForm is a plain int placed next to the GenFormParent name and code, and it reads 0
        /// when unset.
        /// </summary>
        public int IdForm { get; set; }
        public string GenFormParentForm { get; set; } = null;
        public string GenFormParentFormCode { get; set; }
        /// <summary>
        /// Condition is free text that nothing here parses or validates.
        /// </summary>
        public string Condition { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
