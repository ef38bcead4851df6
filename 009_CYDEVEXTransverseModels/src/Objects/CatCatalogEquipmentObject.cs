/*
 * Holds one catalog-equipment record as a plain property bag: the shared audit fields, a name,
 * warranty limits, a DriveHorometer flag and an IdBrand link.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogEquipmentObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Both warranty limits are nullable, so a missing limit (null) differs from a limit of 0.
        /// </summary>
        public int? WarrantyMonths { get; set; }
        public int? WarrantyHours { get; set; }
        public bool DriveHorometer { get; set; }
        public string? CatalogEquipment { get; set; } = null!;
        public int IdBrand { get; set; }
        public string? Cmm { get; set; }
    }
}
