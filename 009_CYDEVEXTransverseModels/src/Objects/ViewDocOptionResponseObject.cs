using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Adds the referenced question's order, enabled flag, value, assessment id and comment to the
    /// option-response shape. The DocQuestion* properties describe the question, while the
    /// unprefixed Order, Enabled and Value belong to the response itself.
    /// </summary>
    public class ViewDocOptionResponseObject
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
        public int Order { get; set; }
        public bool Enabled { get; set; }
        public int Value { get; set; }
        public int IdQuestion { get; set; }

        // DocQuestion fields
        public string DocQuestionQuestionCode { get; set; }
        public string DocQuestionQuestion { get; set; } = default!;
        /// <summary>
        /// These question-level values are independent of the response's Order, Enabled and Value,
        /// so a disabled question can sit beside an enabled response unless the filling code
        /// prevents it.
        /// </summary>
        public int DocQuestionOrder { get; set; }
        public bool DocQuestionEnabled { get; set; }
        public int DocQuestionValue { get; set; }
        public int DocQuestionIdAssessment { get; set; }
        public string DocQuestionCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = default!;

    }

}
