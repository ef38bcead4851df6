/*
 * Joins IdUser, IdTypeService and IdCatalogEquipment, three integer keys that each read 0 until
 * set, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegUserCatalogEquipmentDTO
    {
        public int Id { get; set; }
        public int IdUser { get; set; }
        public int IdTypeService { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string Cmm { get; set; } = null!;
        public string UserCatalogEquipment { get; set; } = null!;
    }
}
