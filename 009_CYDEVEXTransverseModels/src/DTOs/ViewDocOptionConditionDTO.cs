/*
 * Two shapes of an option condition row: the base class carries the option's columns plus the
 * linked condition's key, code and text, and the full class adds two more condition columns.
 * Neither derives from the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocOptionConditionBaseDTO
    {
        public int Id { get; set; }
        public string OptionConditionCode { get; set; }
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        public string Cmm { get; set; }
        public string? OptionCondition { get; set; } = null;
        public string? DocConditionCondition { get; set; } = null;
    }
    public class ViewDocOptionConditionDTO
    {
        public int Id { get; set; }
        public string OptionConditionCode { get; set; }
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        /// <summary>
        /// Present only in the full class.
        /// </summary>
        public bool DocConditionTextFree { get; set; }
        public string DocConditionCmm { get; set; }
        public string Cmm { get; set; }
        public string? OptionCondition { get; set; } = null;
        public string? DocConditionCondition { get; set; } = null;
    }
}
