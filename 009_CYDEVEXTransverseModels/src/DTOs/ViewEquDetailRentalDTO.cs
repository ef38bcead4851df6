/*
 * Holds one row of the ViewEquDetailRental view as a flat set of auto-properties with no logic.
 * The rental detail's own columns come first, followed by copies of columns from the equipment,
 * rental document, branch, third party and catalog rows it joins to. Each copied property name
 * starts with its source table's prefix, so same-named columns stay apart. Nothing here computes
 * or validates; whatever fills the object sets the properties and readers take them as is.
 * Non-nullable value types that are never set keep their defaults (0, false, DateTime.MinValue),
 * which cannot be told apart from a real zero, false or minimum date.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO de texto para la vista ViewEquDetailRental.
    /// Expone todos los campos de la vista incluyendo campos de entidades relacionadas.
    /// </summary>
    public class ViewEquDetailRentalDTO
    {
        // Campos propios de la vista
        public int Id { get; set; }
        /// <summary>
        /// The explicit null initializer is the same as the default for a reference type, so a
        /// missing code stays null and never becomes an empty string.
        /// </summary>
        public string? DetailRentalCode { get; set; } = null;
        /// <summary>
        /// This date is non-nullable, so if it is never set it reads as DateTime.MinValue instead
        /// of null; check for that value before treating it as a real return date.
        /// </summary>
        public DateTime DateReturnDd { get; set; }
        /// <summary>
        /// These rates use decimal, while the document amounts further down use double. Combining
        /// them needs an explicit cast, for example ValueHour * (decimal)DocDocumentRentalTrm, and
        /// a value converted from double keeps double's rounding.
        /// </summary>
        public decimal ValueHour { get; set; }
        public decimal ValueHourStandBy { get; set; }
        public decimal ValuePeriod { get; set; }
        public decimal ValuePenaltyfee { get; set; }
        public DateTime DateDispatchDd { get; set; }
        /// <summary>
        /// These foreign keys are plain ints, so an unset key reads as 0 rather than null. The
        /// blocks further down repeat columns of the referenced rows, but nothing in this class
        /// ties them to these ids.
        /// </summary>
        public int IdEquipment { get; set; }
        public int IdDocumentRental { get; set; }
        public int IdBranch { get; set; }
        public int IdThird { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null and is distinguishable from a real date.
        /// DateStartBillDh below has no such state and falls back to DateTime.MinValue.
        /// </summary>
        public DateTime? DateLastBillDh { get; set; }
        /// <summary>
        /// ValueMonth is a nullable double, unlike the decimal rate fields above, so mixing it with
        /// them takes a cast and a null check.
        /// </summary>
        public double? ValueMonth { get; set; }
        public DateTime DateStartBillDh { get; set; }
        /// <summary>
        /// The two quantities are independent ints; nothing here keeps AmountRented within
        /// AmountRequested or stops either from going negative.
        /// </summary>
        public int AmountRequested { get; set; }
        public int AmountRented { get; set; }
        public int IdCatalog { get; set; }
        /// <summary>
        /// Unlike the other ids in this block, StateRental is nullable, so "not set" is null rather
        /// than 0.
        /// </summary>
        public int? StateRental { get; set; }
        public bool IsSerialized { get; set; }
        public bool BlockDispatch { get; set; }
        public string? Cmm { get; set; }

        // Equipo (EquEquipment)
        public string? EquEquipmentEquipmentCode { get; set; } = null;
        public string? EquEquipmentNameContact { get; set; } = null;
        public string? EquEquipmentPhoneContact { get; set; } = null;
        public string? EquEquipmentLocation { get; set; } = null;
        public string? EquEquipmentObservations { get; set; } = null;
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// These readings are non-nullable doubles, so an equipment without readings shows 0 rather
        /// than null.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        public string? EquEquipmentWarrantyCancelled { get; set; }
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
        public string? EquEquipmentCmm { get; set; }

        // DetailRental (texto)
        public string? DetailRental { get; set; } = null;

        // Equipo serializado (EquEquipment)
        public string? EquEquipmentEquipment { get; set; } = null;
        public string? EquEquipmentEquipmentSerial { get; set; } = null;

        // Documento (DocDocumentRental)
        public DateTime? DocDocumentRentalDateEndDd { get; set; }
        public bool DocDocumentRentalMonthDefeated { get; set; }
        public string? DocDocumentRentalObservations { get; set; } = null;
        public bool DocDocumentRentalExecuteReturn { get; set; }
        public string? DocDocumentRentalCmm { get; set; }
        public string? DocDocumentRentalDocumentCode { get; set; }
        public string? DocDocumentRentalDocumentRental { get; set; } = null;
        public string? DocDocumentRentalPrefix { get; set; } = null;
        public int DocDocumentRentalDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva and Total are stored as delivered; this class neither recomputes
        /// nor checks that they add up.
        /// </summary>
        public double DocDocumentRentalSubtotal { get; set; }
        public double DocDocumentRentalDiscount { get; set; }
        public double DocDocumentRentalIva { get; set; }
        public double DocDocumentRentalTotal { get; set; }
        public double DocDocumentRentalCost { get; set; }
        public double DocDocumentRentalCosteffectiveness { get; set; }
        public double DocDocumentRentalTrm { get; set; }
        public DateTime DocDocumentRentalDateDh { get; set; }
        public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
        public DateTime DocDocumentRentalDateClosingDd { get; set; }
        public DateTime DocDocumentRentalDateLimitDh { get; set; }
        public string? DocDocumentRentalIdentifier { get; set; } = null;
        public int DocDocumentRentalIdSubtypeDocument { get; set; }
        public int DocDocumentRentalIdThirdClient { get; set; }
        public int DocDocumentRentalIdDocument { get; set; }
        public int DocDocumentRentalIdThirdSupplier { get; set; }
        public int DocDocumentRentalIdPriorityDocument { get; set; }
        public int DocDocumentRentalIdCurrency { get; set; }
        public int DocDocumentRentalIdStateTypeDocument { get; set; }
        public int DocDocumentRentalIdReasonstate { get; set; }
        /// <summary>
        /// The planned amounts are a separate set from the actual ones above, and nothing here
        /// links the two.
        /// </summary>
        public double DocDocumentRentalSubtotalPlanned { get; set; }
        public double DocDocumentRentalDiscountPlanned { get; set; }
        public double DocDocumentRentalIvaPlanned { get; set; }
        public double DocDocumentRentalTotalPlanned { get; set; }
        public double DocDocumentRentalCostPlanned { get; set; }
        public int DocDocumentRentalIdUserAssigned { get; set; }
        public int DocDocumentRentalIdUserInUse { get; set; }
        /// <summary>
        /// DocDocumentRentalCmm1 is a separate property from DocDocumentRentalCmm above, so each
        /// has to be mapped on its own.
        /// </summary>
        public string? DocDocumentRentalCmm1 { get; set; }

        // Sucursal (TerBranch)
        public string? TerBranchBranchCode { get; set; }
        public string? TerBranchBranch { get; set; } = null;
        public string? TerBranchContact { get; set; }
        public string? TerBranchPhone { get; set; } = null;
        public string? TerBranchFax { get; set; }
        public string? TerBranchEmail { get; set; }
        public string? TerBranchAddress { get; set; }
        public string? TerBranchJobtitle { get; set; } = null;
        /// <summary>
        /// The three usage flags are independent booleans, so any combination, including all false,
        /// can arrive.
        /// </summary>
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string? TerBranchRecursivecode { get; set; }
        public string? TerBranchCmm { get; set; }

        // Tercero (TerThird)
        public string? TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; } = null;
        public string? TerThirdThirdNit { get; set; } = null;
        public string? TerThirdAddress { get; set; }
        public string? TerThirdContact { get; set; }
        public string? TerThirdPhone { get; set; } = null;
        public string? TerThirdFax { get; set; }
        public string? TerThirdEmail { get; set; }
        public string? TerThirdWebsite { get; set; }
        public string? TerThirdRepresentative { get; set; }
        public string? TerThirdGrades { get; set; }
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string? TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// These two are nullable ints, so an absent value stays null, unlike the other ids in this
        /// block, which default to 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string? TerThirdCmm { get; set; }
        public string? TerThirdThirdNameShort { get; set; } = null;

        // Catálogo (CatCatalog)
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null;
        public string? CatCatalogCodeInventory { get; set; } = null;
        public string? CatCatalogDescription { get; set; } = null;
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string? CatCatalogCmm { get; set; }
    }
}
