/*
 * Holds one position record flattened with the full column sets of its related records. The
 * equipment and the component catalog equipment each repeat the same property list under their own
 * infix. The X, Y and Z dimensions each carry a code, three apply flags and Cmm. Beyond the base
 * shape it adds these columns plus two description strings. Keeping any group consistent with its
 * Id, or with another group, is left to callers.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatPositionObject 
    {
        /// <summary>
        /// After construction, ints read 0, bools read false, and nullable and string values read
        /// null.
        /// </summary>
        public ViewCatPositionObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PositionCode { get; set; }
        public int IdCatalogEquipmentEquipment { get; set; }
        /// <summary>
        /// Warranty months and hours are int?, so null means no value, while a stored 0 is a real
        /// zero.
        /// </summary>
        public int? CatCatalogEquipmentEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentEquipmentWarrantyHours { get; set; }
        /// <summary>
        /// DriveHorometer, IsNational and BlockPayfor are plain bools, so an unset flag reads
        /// false, unlike the nullable warranty values above.
        /// </summary>
        public bool CatCatalogEquipmentEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentEquipmentCmm { get; set; }
        public string CatCatalogEquipmentEquipmentCatalogCode { get; set; }
        /// <summary>
        /// PriceSale is decimal?, so a missing price is null and a set price keeps exact base-10
        /// digits.
        /// </summary>
        public decimal? CatCatalogEquipmentEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// Cmm1 is a separate string from CatCatalogEquipmentEquipmentCmm, and nothing ties the
        /// two.
        /// </summary>
        public string CatCatalogEquipmentEquipmentCmm1 { get; set; }
        /// <summary>
        /// The component group repeats the equipment group name for name, so adding a column to one
        /// group alone leaves the two shapes out of step.
        /// </summary>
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
        public int IdDimensionX { get; set; }
        public string CatDimensionXDimensionCode { get; set; }
        /// <summary>
        /// The X, Y or Z in a group prefix is independent of the X, Y or Z in the flag names, so
        /// CatDimensionXApplyInY set to true is a legal value.
        /// </summary>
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
        public string Cmm { get; set; }

        /// <summary>
        /// These text strings start null; the explicit initializer matches the string default.
        /// </summary>
        public string Position { get; set; } = null;
        public string CatCatalogEquipmentEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentEquipmentDescription { get; set; } = null;
        public string CatCatalogEquipmentComponentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentComponentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentComponentDescription { get; set; } = null;
        public string CatDimensionXDimension { get; set; } = null;
        public string CatDimensionYDimension { get; set; } = null;
        public string CatDimensionZDimension { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
