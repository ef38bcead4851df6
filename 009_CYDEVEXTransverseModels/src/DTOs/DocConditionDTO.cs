/*
 * Mutable data carrier with no logic; TextFree defaults to false and ConditionCode to null until
 * set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocConditionDTO
    {
        public int Id { get; set; }
        public string ConditionCode { get; set; }
        public bool TextFree { get; set; }
        public string? Cmm { get; set; }

        public string? Condition { get; set; } = null; // Extension

    }


}
