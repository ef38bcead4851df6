/*
 * Holds one flat record of public get/set auto-properties with no methods, constructor or
 * validation, so every value is whatever a caller assigns. Beside its own Id, the record carries
 * the integer key IdThird followed by a block of TerThird-prefixed values. It also carries the
 * integer key IdCatalogMaintenanceroutine followed by a block of
 * CatCatalogMaintenanceroutine-prefixed values. Nothing in the class keeps a key consistent with
 * its block.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquBellDTO
    {
        #region Members

        public int Id { get; set; }
        public string BellCode { get; set; }
        /// <summary>
        /// DateTime is a value type here, so an unset DateStartDd or EndDateDd holds
        /// DateTime.MinValue rather than null. The class does not require EndDateDd to come after
        /// DateStartDd.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime EndDateDd { get; set; }
        public bool Alive { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }

        public string TerThirdAddress { get; set; }

        public string TerThirdContact { get; set; }

        public string TerThirdFax { get; set; }

        public string TerThirdEmail { get; set; }

        public string TerThirdWebsite { get; set; }

        public string TerThirdRepresentative { get; set; }

        public string TerThirdGrades { get; set; }

        public bool TerThirdIsClient { get; set; }

        public bool TerThirdIsSupplier { get; set; }

        public bool TerThirdIsConveyor { get; set; }

        public bool TerThirdIsMaker { get; set; }

        public bool TerThirdIsCompanyOwn { get; set; }

        public string TerThirdClassification { get; set; }

        public int TerThirdIdZone { get; set; }

        public int TerThirdIdStateThird { get; set; }

        public int TerThirdIdNatureThird { get; set; }

        public bool TerThirdIsProspect { get; set; }

        /// <summary>
        /// Only a few members of the TerThird block are nullable. For these, null can be told apart
        /// from 0, while the plain int and bool members read 0 or false whether or not they were
        /// ever set.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }

        public int? TerThirdTimeDelivery { get; set; }

        public string TerThirdCmm { get; set; }

        public int IdCatalogMaintenanceroutine { get; set; }

        public double? CatCatalogMaintenanceroutineDurationDear { get; set; }

        public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }

        public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }

        public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }

        public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }

        public int CatCatalogMaintenanceroutinePeriodHours { get; set; }

        public bool CatCatalogMaintenanceroutineBillAll { get; set; }

        public int CatCatalogMaintenanceroutinePeriodDays { get; set; }

        public double CatCatalogMaintenanceroutinePercWarranty { get; set; }

        public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }

        public int CatCatalogMaintenanceroutineIdTypeService { get; set; }

        public bool CatCatalogMaintenanceroutineProject { get; set; }

        public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }

        public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }

        public string CatCatalogMaintenanceroutineCmm { get; set; }

        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }

        /// <summary>
        /// PriceSale is decimal? while the duration, hours and percentage members of the same block
        /// are double or double?. C# has no implicit conversion between decimal and double, so
        /// combining them needs an explicit cast; for example, 100.00m * (decimal)2.5 yields
        /// 250.000m.
        /// </summary>
        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

        public bool CatCatalogMaintenanceroutineIsNational { get; set; }

        public int CatCatalogMaintenanceroutineIdFamily { get; set; }

        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

        public int CatCatalogMaintenanceroutineIdUnit { get; set; }

        public int CatCatalogMaintenanceroutineIdTax { get; set; }

        public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }

        public string CatCatalogMaintenanceroutineCmm1 { get; set; }

        public string Cmm { get; set; }

        /// <summary>
        /// The = null initializers give the same value a string property gets by default, so these
        /// members start null exactly like the uninitialized string members above. Readers must
        /// handle null for both kinds.
        /// </summary>
        public string Bell { get; set; } = null;

        public string DetailBell { get; set; } = null;

        public string TerThirdThird { get; set; } = null;

        public string TerThirdThirdNit { get; set; } = null;

        public string TerThirdPhone { get; set; } = null;

        public string TerThirdThirdNameShort { get; set; } = null;

        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;

        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

        public string CatCatalogMaintenanceroutineDescription { get; set; } = null;

        #endregion Members
    }
}
