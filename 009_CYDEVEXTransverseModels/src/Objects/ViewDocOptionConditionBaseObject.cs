using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds an option-condition record with its own fields plus the code and name of the condition
    /// it references, all as plain settable properties.
    /// </summary>
    public class ViewDocOptionConditionBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionConditionCode { get; set; }
        public string OptionCondition { get; set; } = default!;
        /// <summary>
        /// Defaults to 0 when unset, and nothing checks it against DocConditionConditionCode or
        /// DocConditionCondition.
        /// </summary>
        public int IdCondition { get; set; }

        // DocConditionBase fields
        public string DocConditionConditionCode { get; set; }
        public string DocConditionCondition { get; set; } = default!;
        public string Cmm { get; set; }

        public string Multicompany { get; set; } = default!;

    }
}
