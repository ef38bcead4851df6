/*
 * Carries a group's code and name and an Alive flag, which defaults to false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegGroupDTO
    {
        public int Id { get; set; }
        public string GroupCode { get; set; } = null!;
        public bool Alive { get; set; }
        public string Cmm { get; set; } = null!;
        public string Group { get; set; } = null!;
    }
}
