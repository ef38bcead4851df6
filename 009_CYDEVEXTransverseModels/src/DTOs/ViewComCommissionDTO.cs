/*
 * Holds one commission record as settable properties with no logic. It carries every member of
 * ViewComCommissionBaseDTO plus further SegJobtitle, CatSubtypeCatalog, DocCondition,
 * DocOptionCondition and GenZone fields. The two classes share no base type, so neither can stand
 * in for the other. Non-nullable members such as GenZoneLevel or DocConditionTextFree read 0 or
 * false when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewComCommissionDTO
    {
        public int Id { get; set; }
        public string CommissionCode { get; set; }
        public double? DiscountMaximum { get; set; }
        public double? DiscountMinimum { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        /// <summary>
        /// The SegJobtitle flags are bool?, except SegJobtitleIsAdministrative, which is plain
        /// bool. On the nullable flags, null means not set, while IsAdministrative can only be true
        /// or false.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        /// <summary>
        /// SegJobtitleValueHour is decimal?, whereas PercCommission and the discount bounds are
        /// double?, so combining them needs an explicit conversion.
        /// </summary>
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatSubtypeCatalogIdTypeCatalog { get; set; }
        public string CatSubtypeCatalogCmm { get; set; }
        public bool? Payfor { get; set; }
        public int? BusinessLevel { get; set; }
        public double? PercCommission { get; set; }
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        public bool DocConditionTextFree { get; set; }
        public string DocConditionCmm { get; set; }
        public int IdOptionCondition { get; set; }
        public string DocOptionConditionOptionConditionCode { get; set; }
        public int DocOptionConditionIdCondition { get; set; }
        public string DocOptionConditionCmm { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        public string Cmm { get; set; }
        public string Commission { get; set; } = null;
        public string SegJobtitleJobtitle { get; set; } = null;
        public string CatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string DocConditionCondition { get; set; } = null;
        public string DocOptionConditionOptionCondition { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
    }
}
