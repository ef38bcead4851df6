/*
 * Holds one row of the ViewEquEquipment view. It carries every column of the equipment row, then,
 * for each foreign key, only the code and display name (and the NIT or serial where there is one)
 * of the referenced row. There is no logic; a mapper or deserializer sets the properties and
 * consumers read them as is. Keeping only codes and names for each relation lets a list show
 * readable values without loading the related rows.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO mínimo para la vista ViewEquEquipment.
    /// Expone solo campos de identificación (Id, Code, IdRelación), códigos/nombres de
    /// entidades relacionadas y campos obligatorios NOT NULL del contrato HTTP.
    /// </summary>
    public class ViewEquEquipmentBaseDTO
    {
        // Campos propios de la vista
        public int Id { get; set; }
        /// <summary>
        /// These strings are declared non-nullable but have no initializer, so until something sets
        /// them they still hold null at runtime.
        /// </summary>
        public string EquipmentCode { get; set; }
        public string NameContact { get; set; }
        public string PhoneContact { get; set; }
        public string Location { get; set; }
        public string Observations { get; set; }
        public DateTime? DatePutIntooperationDh { get; set; }
        public DateTime? ExpirationWarrantyFactoryDd { get; set; }
        public DateTime? ExpirationWarrantyDistributorDd { get; set; }
        public double? HoursWarranty { get; set; }
        public DateTime? LastReadingDh { get; set; }
        /// <summary>
        /// Non-nullable doubles, so an equipment that was never read shows 0 instead of null.
        /// </summary>
        public double HorometerCurrent { get; set; }
        public double AverageHours { get; set; }
        public decimal? Cost { get; set; }
        public DateTime? DateImportDd { get; set; }
        public string WarrantyCancelled { get; set; }
        /// <summary>
        /// Every foreign key is a plain int, so an unset reference reads as 0. The code and name
        /// pairs further down are the only data kept from the referenced rows.
        /// </summary>
        public int IdCatalogEquipment { get; set; }
        public int IdSystem { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public int IdVersionEquipment { get; set; }
        public int IdThirdBuyer { get; set; }
        public int IdThird { get; set; }
        public int IdThirdService { get; set; }
        public int IdEquipment { get; set; }
        public int IdStateEquipment { get; set; }
        public int IdCenterCost { get; set; }
        /// <summary>
        /// Non-nullable like the other own strings above, with the same null-until-set behavior.
        /// </summary>
        public string Cmm { get; set; }

        // Campos relacionados EXACTOS
        public string? Equipment { get; set; }
        public string? EquipmentSerial { get; set; }

        public string? CatCatalogEquipmentCatalogEquipment { get; set; }
        public string? CatCatalogEquipmentCatalogCode { get; set; }
        public string? CatCatalogEquipmentCodeInventory { get; set; }

        public string? CatSystemSystemCode { get; set; }
        public string? CatSystemSystem { get; set; }

        public string? TerBranchBranchCode { get; set; }
        public string? TerBranchBranch { get; set; }

        public string? GenZoneZoneCode { get; set; }
        public string? GenZoneZone { get; set; }

        public string? CatVersionEquipmentVersionEquipmentCode { get; set; }
        public string? CatVersionEquipmentVersionEquipment { get; set; }

        /// <summary>
        /// Three third-party references each get their own prefix (buyer, plain and service), so
        /// the same columns do not collide; for example, TerThirdBuyerThirdNit and TerThirdThirdNit
        /// can hold different values.
        /// </summary>
        public string? TerThirdBuyerThirdCode { get; set; }
        public string? TerThirdBuyerThird { get; set; }
        public string? TerThirdBuyerThirdNit { get; set; }

        public string? TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; }
        public string? TerThirdThirdNit { get; set; }

        public string? TerThirdServiceThirdCode { get; set; }
        public string? TerThirdServiceThird { get; set; }
        public string? TerThirdServiceThirdNit { get; set; }

        /// <summary>
        /// These three properties are the only equipment-to-equipment fields here. They give the
        /// code, name and serial of another equipment row without its id.
        /// </summary>
        public string? EquEquipmentParentEquipmentCode { get; set; }
        public string? EquEquipmentParentEquipment { get; set; }
        public string? EquEquipmentParentEquipmentSerial { get; set; }

        public string? EquStateEquipmentStateEquipmentCode { get; set; }
        public string? EquStateEquipmentStateEquipment { get; set; }

        /// <summary>
        /// The cost center, like every other relation here, carries only a code and a name.
        /// </summary>
        public string? DocCenterCostCenterCostCode { get; set; }
        public string? DocCenterCostCenterCost { get; set; }
    }
}
