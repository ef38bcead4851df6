/*
 * Mutable data carrier with no logic; IdCondition is a plain int that reads 0 until set and is not
 * checked.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocOptionConditionDTO
    {
        public int Id { get; set; }
        public string OptionConditionCode { get; set; }
        public int IdCondition { get; set; }
        public string? Cmm { get; set; }

        public string? OptionCondition { get; set; } = null; // Extension

    }
}
