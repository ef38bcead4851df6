/*
 * Holds a group row with its code, an Alive flag and Cmm. Alive reads as false when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegGroupDTO
    {
        public int Id { get; set; }
        public string Group { get; set; } = null;
        public string GroupCode { get; set; }
        public bool Alive { get; set; }
        public string Cmm { get; set; }
    }
}
