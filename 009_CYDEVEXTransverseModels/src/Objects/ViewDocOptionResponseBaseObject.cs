using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds an option-response record, with its order, enabled flag and integer value, plus the
    /// code and name of the question it belongs to, as plain settable properties.
    /// </summary>
    public class ViewDocOptionResponseBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionResponseCode { get; set; }
        public string OptionResponse { get; set; } = default!;
        /// <summary>
        /// Order, Enabled and Value default to 0, false and 0; nothing here sorts by Order or
        /// checks it for duplicates.
        /// </summary>
        public int Order { get; set; }
        public bool Enabled { get; set; }
        public int Value { get; set; }
        public int IdQuestion { get; set; }

        // DocQuestionBase fields
        public string DocQuestionQuestionCode { get; set; }
        public string DocQuestionQuestion { get; set; } = default!;
        public string Cmm { get; set; }

        public string Multicompany { get; set; } = default!;

    }
}
