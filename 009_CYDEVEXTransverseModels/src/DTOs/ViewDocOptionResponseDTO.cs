/*
 * Two shapes of an option response row, linked to a question by IdQuestion. The base class copies
 * only the question's code and text, while the full class also copies its Order, Enabled, Value,
 * IdAssessment and Cmm. The classes share no base type, so their common members are declared
 * twice.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocOptionResponseBaseDTO
    {
        public int Id { get; set; }
        public string OptionResponseCode { get; set; }
        public int Order { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Value is a plain int, so an unset response value reads 0.
        /// </summary>
        public int Value { get; set; }
        public int IdQuestion { get; set; }
        public string DocQuestionQuestionCode { get; set; }
        public string Cmm { get; set; }
        public string? OptionResponse { get; set; } = null;
        public string? DocQuestionQuestion { get; set; } = null;
    }
    public class ViewDocOptionResponseDTO
    {
        public int Id { get; set; }
        public string OptionResponseCode { get; set; }
        public int Order { get; set; }
        public bool Enabled { get; set; }
        public int Value { get; set; }
        public int IdQuestion { get; set; }
        public string DocQuestionQuestionCode { get; set; }
        public int DocQuestionOrder { get; set; }
        public bool DocQuestionEnabled { get; set; }
        public int DocQuestionValue { get; set; }
        public int DocQuestionIdAssessment { get; set; }
        public string DocQuestionCmm { get; set; }
        public string Cmm { get; set; }
        public string? OptionResponse { get; set; } = null;
        public string? DocQuestionQuestion { get; set; } = null;
    }
}
