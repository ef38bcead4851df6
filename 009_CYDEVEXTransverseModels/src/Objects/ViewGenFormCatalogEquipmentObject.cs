
/*
 * Extends ViewGenFormCatalogEquipmentBaseObject with GenForm-prefixed values for the form and many
 * CatCatalogEquipment-prefixed values for the equipment item. It holds data only: no member is
 * computed from another, so each prefixed value shows whatever the creator assigned. Unassigned
 * non-nullable values read 0 or false.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFormCatalogEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FormCatalogEquipment { get; set; } = null;
        public int IdForm { get; set; }
        public string GenFormForm { get; set; } = null;
        public string GenFormFormCode { get; set; }
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        public int GenFormIdForm { get; set; }
        public string GenFormCondition { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        /// <summary>
        /// Warranty months and hours are nullable ints, so null stays distinct from a stored 0.
        /// </summary>
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public string CatCatalogEquipmentDescription { get; set; } = null;
        /// <summary>
        /// Unset bool flags such as DriveHorometer, IsNational and BlockPayfor read false.
        /// </summary>
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        /// <summary>
        /// PriceSale is a nullable decimal, so an absent price is null, while a set price keeps
        /// exact base-10 digits, for example 19.99.
        /// </summary>
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogEquipmentCmm1 is a separate property from CatCatalogEquipmentCmm, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
