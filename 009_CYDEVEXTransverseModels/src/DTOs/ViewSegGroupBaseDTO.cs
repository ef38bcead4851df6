/*
 * Holds a group row with its code, an Alive flag and Cmm. It has the same properties as
 * ViewSegGroupDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegGroupBaseDTO
    {
        public int Id { get; set; }
        public string Group { get; set; } = null;
        public string GroupCode { get; set; }
        public bool Alive { get; set; }
        public string Cmm { get; set; }
    }
}
