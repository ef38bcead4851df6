/*
 * Carries every member of ViewGenFormCatalogEquipmentBaseDTO with the same types. The added
 * GenForm-prefixed fields match ViewGenFormBaseDTO's Duplicate, EliminateIntermediate,
 * IdSettingAttributes, IdTableDestination, Cmm, IdForm and Condition. The CatCatalogEquipment
 * fields from Description through BlockPayfor match ViewGenLocalizationDTO's
 * CatCatalogStorage-prefixed fields of the same names and types.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenFormCatalogEquipmentDTO
    {
        public int Id { get; set; }
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        public string FormCatalogEquipment { get; set; } = null;
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        public int GenFormIdForm { get; set; }
        public string GenFormCondition { get; set; }
        public string GenFormForm { get; set; } = null;
        public int IdCatalogEquipment { get; set; }
        /// <summary>
        /// Nullable, so missing warranty months or hours stay null, distinct from 0.
        /// </summary>
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentDescription { get; set; } = null;
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// A property separate from CatCatalogEquipmentCmm above; each must be set on its own.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public string Cmm { get; set; }
    }
}
