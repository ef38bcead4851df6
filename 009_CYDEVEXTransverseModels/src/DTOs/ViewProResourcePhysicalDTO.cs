/*
 * Holds physical-resource rows in a Base and a full property class. The Base variant keeps the
 * resource's cost, ownership flag and unit time, together with the id, code and name of its
 * equipment and catalog entries. The full variant adds the rest of the equipment columns under an
 * EquEquipment prefix and the catalog columns under a CatCatalog prefix. Both classes are data
 * only and share no base type, so moving data between them means copying matching property names.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProResourcePhysicalBaseDTO
    {
        public int Id { get; set; }
        public string ResourcePhysicalCode { get; set; }
        /// <summary>
        /// Cost is a non-nullable double, so an unset cost reads 0.0. The equipment's own cost
        /// further down is a nullable decimal, and the two are separate values of different types.
        /// </summary>
        public double Cost { get; set; }
        /// <summary>
        /// IsOwn defaults to false, so a resource built without setting it counts as not owned.
        /// </summary>
        public bool IsOwn { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string Cmm { get; set; }
        public string ResourcePhysical { get; set; } = null;
        public string UnitTime { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
    }
    public class ViewProResourcePhysicalDTO
    {
        public int Id { get; set; }
        public string ResourcePhysicalCode { get; set; }
        public double Cost { get; set; }
        public bool IsOwn { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// Most equipment dates and the warranty hours are nullable and stay null when unset. The
        /// horometer and average-hours readings below are plain doubles that read 0.0 instead.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// EquEquipmentWarrantyCancelled is a string, not a bool, so it holds text rather than a
        /// flag.
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string EquEquipmentCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public decimal? CatCatalogPriceSale { get; set; }
        /// <summary>
        /// CatCatalogTimeLead and CatCatalogPriceSale are nullable, while the catalog's family,
        /// subtype, unit and tax ids are plain ints that read 0 when absent.
        /// </summary>
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public string Cmm { get; set; }
        public string ResourcePhysical { get; set; } = null;
        public string UnitTime { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
    }
}
