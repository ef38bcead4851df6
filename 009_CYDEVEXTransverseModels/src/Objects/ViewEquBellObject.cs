/*
 * Holds one flattened record as plain auto-implemented properties, with no logic or validation.
 * Its members are a superset of ViewEquBellBaseObject's, copied rather than inherited. A TerThird
 * group sits beside IdThird and a CatCatalogMaintenanceroutine group beside
 * IdCatalogMaintenanceroutine. Nothing in the class keeps a group consistent with its Id, so
 * whoever fills the object has to keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquBellObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BellCode { get; set; }
        /// <summary>
        /// DateStartDd and EndDateDd are not ordered or checked, and they read DateTime.MinValue
        /// when unset.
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
        /// <summary>
        /// The five TerThird Is flags are separate plain bools, so any combination, including
        /// several true at once, is stored as given.
        /// </summary>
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
        /// TerThirdIdShapePay and TerThirdTimeDelivery are int? and can be null, unlike the other
        /// TerThird Id ints, which read 0 when unset.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        /// <summary>
        /// DurationDear and HoursDetention are double? and can be null, while PeriodHours and
        /// PeriodDays are plain ints that default to 0.
        /// </summary>
        public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
        public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
        public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
        /// <summary>
        /// The property name is used exactly as declared, and renaming it changes the public member
        /// name.
        /// </summary>
        public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
        public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
        public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
        public bool CatCatalogMaintenanceroutineBillAll { get; set; }
        public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
        /// <summary>
        /// PercWarranty and PercTropicalization are plain doubles with no range check.
        /// </summary>
        public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
        public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
        public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
        public bool CatCatalogMaintenanceroutineProject { get; set; }
        public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
        /// <summary>
        /// ModeAdjustment is a bare int, and the class gives no meaning to its values.
        /// </summary>
        public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
        public string CatCatalogMaintenanceroutineCmm { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        /// <summary>
        /// CatCatalogMaintenanceroutinePriceSale is decimal?, so it needs an explicit cast before
        /// being combined with the double fields.
        /// </summary>
        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
        public bool CatCatalogMaintenanceroutineIsNational { get; set; }
        public int CatCatalogMaintenanceroutineIdFamily { get; set; }
        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
        public int CatCatalogMaintenanceroutineIdUnit { get; set; }
        public int CatCatalogMaintenanceroutineIdTax { get; set; }
        public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogMaintenanceroutineCmm1 is independent of CatCatalogMaintenanceroutineCmm
        /// above.
        /// </summary>
        public string CatCatalogMaintenanceroutineCmm1 { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string Bell { get; set; } = null;
        public string DetailBell { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        /// <summary>
        /// These strings start as null and change only when assigned.
        /// </summary>
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
        public string CatCatalogMaintenanceroutineDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
