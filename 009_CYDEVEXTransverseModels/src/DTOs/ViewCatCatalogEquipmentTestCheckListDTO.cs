/*
 * Holds one flat row of values as public get/set auto-properties with no logic, so other code
 * fills it and reads it back. Properties prefixed CatTestCheckList and CatCatalogEquipment sit
 * beside the two integer keys IdTestCheckList and IdCatalogEquipment, and nothing in the class
 * links a key to its prefixed values.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogEquipmentTestCheckListDTO
    {
        public int Id { get; set; }

        public int IdTestCheckList { get; set; }

        public string? CatTestCheckListTestCheckListCode { get; set; } = null;

        public bool CatTestCheckListAlive { get; set; }

        public string? CatTestCheckListCmm { get; set; } = null;

        public string? CatTestCheckListTestCheckList { get; set; } = null;

        public int IdCatalogEquipment { get; set; }

        /// <summary>
        /// These are nullable ints, so a stored 0 stays distinct from an absent value (null). The
        /// non-nullable ints and bools read 0 or false when they are never assigned.
        /// </summary>
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }

        public int? CatCatalogEquipmentWarrantyHours { get; set; }

        public bool CatCatalogEquipmentDriveHorometer { get; set; }

        public int CatCatalogEquipmentIdBrand { get; set; }

        public string? CatCatalogEquipmentCmm { get; set; } = null;

        public string CatCatalogEquipmentCatalogCode { get; set; }

        public decimal? CatCatalogEquipmentPriceSale { get; set; }

        public int? CatCatalogEquipmentTimeLead { get; set; }

        public bool CatCatalogEquipmentIsNational { get; set; }

        public int CatCatalogEquipmentIdFamily { get; set; }

        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }

        public int CatCatalogEquipmentIdUnit { get; set; }

        public int CatCatalogEquipmentIdTax { get; set; }

        public bool CatCatalogEquipmentBlockPayfor { get; set; }

        public string? CatCatalogEquipmentCmm1 { get; set; } = null;

        public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;

        /// <summary>
        /// This is declared without ? yet initialized to null, so a new instance holds null here
        /// just as the ? properties do. CatCatalogEquipmentCatalogCode above has no initializer and
        /// also starts null.
        /// </summary>
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;

        public string CatCatalogEquipmentDescription { get; set; }= null;

        public string? CatalogEquipmentTestCheckList { get; set; } = null;

        public string? Cmm { get; set; }
    }
}
