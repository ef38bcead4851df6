/*
 * Holds one commission record as settable properties with no logic: its own Id, code, discount
 * bounds, percentage and link Ids, each link Id followed by a code property of the same prefix,
 * with text fields at the end. Its members are a subset of ViewComCommissionDTO, but the two
 * classes are unrelated types, so moving data between them means copying property by property.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewComCommissionBaseDTO
    {
        public int Id { get; set; }
        public string CommissionCode { get; set; }
        /// <summary>
        /// DiscountMaximum and DiscountMinimum are independent nullable doubles, and nothing keeps
        /// the minimum at or below the maximum.
        /// </summary>
        public double? DiscountMaximum { get; set; }
        public double? DiscountMinimum { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public bool? Payfor { get; set; }
        public int? BusinessLevel { get; set; }
        public double? PercCommission { get; set; }
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        public int IdOptionCondition { get; set; }
        public string DocOptionConditionOptionConditionCode { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public string Cmm { get; set; }
        public string Commission { get; set; } = null;
        public string SegJobtitleJobtitle { get; set; } = null;
        public string CatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string DocConditionCondition { get; set; } = null;
        public string DocOptionConditionOptionCondition { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
    }
}
