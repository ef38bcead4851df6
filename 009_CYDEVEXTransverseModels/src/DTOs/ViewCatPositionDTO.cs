/*
 * A full position row that flattens two catalog-equipment groups and three dimension groups into
 * one class, naming each value by its group prefix followed by the field name. It has no
 * behaviour: whatever builds it fills it through the public setters, and value-type members left
 * unset read as 0 or false. It is a superset of ViewCatPositionBaseDTO, adding the extra per-group
 * values and the description strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatPositionDTO
        {
        public int Id { get; set; }

        public string PositionCode { get; set; }

        /// <summary>
        /// The CatCatalogEquipmentEquipment group, from this Id down to
        /// CatCatalogEquipmentEquipmentCmm1, and the CatCatalogEquipmentComponent group below it
        /// have the same fields in the same order and types. Only the prefix tells them apart.
        /// </summary>
        public int IdCatalogEquipmentEquipment { get; set; }

        public int? CatCatalogEquipmentEquipmentWarrantyMonths { get; set; }

        public int? CatCatalogEquipmentEquipmentWarrantyHours { get; set; }

        /// <summary>
        /// DriveHorometer, IsNational and BlockPayfor are plain bool, so unlike the nullable counts
        /// they cannot record an unknown state and default to false.
        /// </summary>
        public bool CatCatalogEquipmentEquipmentDriveHorometer { get; set; }

        public int CatCatalogEquipmentEquipmentIdBrand { get; set; }

        public string CatCatalogEquipmentEquipmentCmm { get; set; }

        public string CatCatalogEquipmentEquipmentCatalogCode { get; set; }

        /// <summary>
        /// The price is decimal? while percentages elsewhere are double, and a null price stays
        /// distinct from a price of 0.
        /// </summary>
        public decimal? CatCatalogEquipmentEquipmentPriceSale { get; set; }

        /// <summary>
        /// TimeLead and the two warranty counts are int?, so a missing value stays null instead of
        /// collapsing to 0.
        /// </summary>
        public int? CatCatalogEquipmentEquipmentTimeLead { get; set; }

        public bool CatCatalogEquipmentEquipmentIsNational { get; set; }

        public int CatCatalogEquipmentEquipmentIdFamily { get; set; }

        public int CatCatalogEquipmentEquipmentIdSubtypeCatalog { get; set; }

        public int CatCatalogEquipmentEquipmentIdUnit { get; set; }

        public int CatCatalogEquipmentEquipmentIdTax { get; set; }

        public bool CatCatalogEquipmentEquipmentBlockPayfor { get; set; }

        /// <summary>
        /// Cmm1 is a second string in the group, separate from CatCatalogEquipmentEquipmentCmm; the
        /// suffix keeps the two names distinct.
        /// </summary>
        public string CatCatalogEquipmentEquipmentCmm1 { get; set; }

        public int IdCatalogEquipmentComponent { get; set; }

        public int? CatCatalogEquipmentComponentWarrantyMonths { get; set; }

        public int? CatCatalogEquipmentComponentWarrantyHours { get; set; }

        public bool CatCatalogEquipmentComponentDriveHorometer { get; set; }

        public int CatCatalogEquipmentComponentIdBrand { get; set; }

        public string CatCatalogEquipmentComponentCmm { get; set; }

        public string CatCatalogEquipmentComponentCatalogCode { get; set; }

        public decimal? CatCatalogEquipmentComponentPriceSale { get; set; }

        public int? CatCatalogEquipmentComponentTimeLead { get; set; }

        public bool CatCatalogEquipmentComponentIsNational { get; set; }

        public int CatCatalogEquipmentComponentIdFamily { get; set; }

        public int CatCatalogEquipmentComponentIdSubtypeCatalog { get; set; }

        public int CatCatalogEquipmentComponentIdUnit { get; set; }

        public int CatCatalogEquipmentComponentIdTax { get; set; }

        public bool CatCatalogEquipmentComponentBlockPayfor { get; set; }

        public string CatCatalogEquipmentComponentCmm1 { get; set; }

        /// <summary>
        /// Each of the X, Y and Z groups holds its own ApplyInX, ApplyInY and ApplyInZ flags, nine
        /// in total. For example, CatDimensionXApplyInZ is a separate bool from
        /// CatDimensionZApplyInZ.
        /// </summary>
        public int IdDimensionX { get; set; }

        public string CatDimensionXDimensionCode { get; set; }

        public bool CatDimensionXApplyInX { get; set; }

        public bool CatDimensionXApplyInY { get; set; }

        public bool CatDimensionXApplyInZ { get; set; }

        public string CatDimensionXCmm { get; set; }

        public int IdDimensionY { get; set; }

        public string CatDimensionYDimensionCode { get; set; }

        public bool CatDimensionYApplyInX { get; set; }

        public bool CatDimensionYApplyInY { get; set; }

        public bool CatDimensionYApplyInZ { get; set; }

        public string CatDimensionYCmm { get; set; }

        public int IdDimensionZ { get; set; }

        public string CatDimensionZDimensionCode { get; set; }

        public bool CatDimensionZApplyInX { get; set; }

        public bool CatDimensionZApplyInY { get; set; }

        public bool CatDimensionZApplyInZ { get; set; }

        public string CatDimensionZCmm { get; set; }

        /// <summary>
        /// This unprefixed Cmm belongs to the row itself and is distinct from the prefixed Cmm
        /// members of each group.
        /// </summary>
        public string Cmm { get; set; }

        public string Position { get; set; }

        /// <summary>
        /// The text, inventory-code and description strings come after the row's own values. The
        /// Description members exist only in this class, not in ViewCatPositionBaseDTO.
        /// </summary>
        public string CatCatalogEquipmentEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentEquipmentCodeInventory { get; set; }

        public string CatCatalogEquipmentEquipmentDescription { get; set; }

        public string CatCatalogEquipmentComponentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentComponentCodeInventory { get; set; }

        public string CatCatalogEquipmentComponentDescription { get; set; }

        public string CatDimensionXDimension { get; set; }

        public string CatDimensionYDimension { get; set; }

        public string CatDimensionZDimension { get; set; }

        }
}
