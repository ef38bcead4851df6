/*
 * A property bag for one form: code, text, Condition, Cmm, and the int fields Duplicate and
 * EliminateIntermediate. It also holds IdSettingAttributes, IdTableDestination and IdForm, each
 * paired with code or text fields under the GenSettingAttributes, TablesDestination and
 * GenFormParent prefixes.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFormBaseDTO
    {
        public int Id { get; set; }
        public string FormCode { get; set; }
        public string Form { get; set; } = null;
        /// <summary>
        /// Declared as int, not bool, so the type allows any integer value here and in
        /// EliminateIntermediate.
        /// </summary>
        public int Duplicate { get; set; }
        public int EliminateIntermediate { get; set; }
        public int IdSettingAttributes { get; set; }
        public string GenSettingAttributesSettingAttributesCode { get; set; }
        public string GenSettingAttributesSettingAttributes { get; set; } = null;
        public int IdTableDestination { get; set; }
        public string TablesDestinationTable { get; set; } = null;
        public string Cmm { get; set; }
        public int IdForm { get; set; }
        public string GenFormParentFormCode { get; set; }
        public string GenFormParentForm { get; set; } = null;
        public string Condition { get; set; }
    }
}
