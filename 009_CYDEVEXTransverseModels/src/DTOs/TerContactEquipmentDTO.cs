/*
 * Joins IdEquipment, IdUser and IdContact, with a StateContact bool that defaults to false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerContactEquipmentDTO
    {
        public int Id { get; set; }
        public int IdEquipment { get; set; }
        public int IdUser { get; set; }
        public bool StateContact { get; set; }
        public int IdContact { get; set; }
        public string Cmm { get; set; } = null!;
        public string ContactEquipment { get; set; } = null!;
    }
}
