/*
 * Mutable data carrier with no logic; Order and Value are plain ints with no range check, and
 * Enabled reads false unless set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocQuestionDTO
    {
        public int Id { get; set; }
        public string QuestionCode { get; set; }
        public int Order { get; set; }
        public bool Enabled { get; set; }
        public int Value { get; set; }
        public int IdAssessment { get; set; }
        public string? Cmm { get; set; }

        public string? Question { get; set; } = null; // Extension

    }
}
