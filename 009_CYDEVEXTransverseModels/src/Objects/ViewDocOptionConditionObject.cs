using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Extends the option-condition shape of the base variant with the referenced condition's
    /// TextFree flag and its own comment. Conditions are still linked only by IdCondition, with no
    /// logic.
    /// </summary>
    public class ViewDocOptionConditionObject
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
        public int IdCondition { get; set; }

        // DocCondition fields
        public string DocConditionConditionCode { get; set; }
        public string DocConditionCondition { get; set; } = default!;
        /// <summary>
        /// Reads false on a new instance, so an unfilled object cannot be told apart from a
        /// condition whose flag is genuinely false.
        /// </summary>
        public bool DocConditionTextFree { get; set; }
        public string DocConditionCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = default!;

    }

}
