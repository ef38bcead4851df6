/*
 * Defines a short and a wide flat property set for a row that pairs a rental detail, through
 * IdRentalDetail, with an item document, through IdItemdocument. The two classes are unrelated by
 * inheritance. The wide one repeats every property of the short one with the same name and type.
 * It then adds an EquDetailRental block, a DocItemDocument block and one extra description string,
 * DocItemDocumentDetail. Any change to a shared property must be repeated in both classes, or a
 * name-based copy between them will silently skip it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with basic properties for the ViewAlqRentalDetailItemdocument entity
/// </summary>
public class ViewAlqRentalDetailItemdocumentBaseObject
{
    /// <summary>
    /// Every int, bool, DateTime, decimal and double property here starts at its zero value when
    /// unassigned. Only the int?, double?, DateTime? and string? ones can hold null.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// IdRentalDetail and IdItemdocument are plain int, so neither side of the pair can be null; an
    /// unset side reads 0.
    /// </summary>
    public int IdRentalDetail { get; set; }
    public string? EquDetailRentalDetailRentalCode { get; set; }
    public int IdItemdocument { get; set; }
    public string? DocItemDocumentItemDocumentCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes rental detail item document details
    /// </summary>
    public string? RentalDetailItemdocument { get; set; } = default!;

    /// <summary>
    /// Rental detail to which it belongs
    /// </summary>
    public string? EquDetailRentalDetailRental { get; set; } = default!;

    /// <summary>
    /// Item document to which it belongs
    /// </summary>
    public string? DocItemDocumentItemDocument { get; set; } = default!;

    /// <summary>
    /// Multicompany and the described strings start as null despite default!, which only suppresses
    /// the nullability warning.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewAlqRentalDetailItemdocument entity
/// </summary>
public class ViewAlqRentalDetailItemdocumentObject
{
    /// <summary>
    /// Id through Cmm at the end match the short class property for property; keep them aligned.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdRentalDetail { get; set; }
    public string? EquDetailRentalDetailRentalCode { get; set; }
    public DateTime EquDetailRentalDateReturnDd { get; set; }
    /// <summary>
    /// The rental rates are decimal, while the item-document hours and amounts below are double.
    /// Code combining them needs explicit casts, since C# converts neither type to the other
    /// implicitly.
    /// </summary>
    public decimal EquDetailRentalValueHour { get; set; }
    public decimal EquDetailRentalValueHourStandBy { get; set; }
    public decimal EquDetailRentalValuePeriod { get; set; }
    public decimal EquDetailRentalValuePenaltyfee { get; set; }
    public DateTime EquDetailRentalDateDispatchDd { get; set; }
    public int EquDetailRentalIdEquipment { get; set; }
    public int EquDetailRentalIdDocumentRental { get; set; }
    public int EquDetailRentalIdBranch { get; set; }
    public int EquDetailRentalIdThird { get; set; }
    /// <summary>
    /// DateLastBillDh and ValueMonth are the only nullable fields in this block. DateStartBillDh is
    /// not nullable, so if unset it reads DateTime.MinValue.
    /// </summary>
    public DateTime? EquDetailRentalDateLastBillDh { get; set; }
    public double? EquDetailRentalValueMonth { get; set; }
    public DateTime EquDetailRentalDateStartBillDh { get; set; }
    /// <summary>
    /// Nothing in the class relates these two counts. Requested 5 with rented 3 is representable,
    /// and so is rented 7 with requested 5, so any limit must be checked by the code that fills
    /// them.
    /// </summary>
    public int EquDetailRentalAmountRequested { get; set; }
    public int EquDetailRentalAmountRented { get; set; }
    public int EquDetailRentalIdCatalog { get; set; }
    /// <summary>
    /// StateRental is int?, so it may be null even when the rest of the rental block is filled.
    /// </summary>
    public int? EquDetailRentalStateRental { get; set; }
    public bool EquDetailRentalIsSerialized { get; set; }
    public bool EquDetailRentalBlockDispatch { get; set; }
    public string? EquDetailRentalCmm { get; set; }
    public int IdItemdocument { get; set; }
    public string? DocItemDocumentItemDocumentCode { get; set; }
    public double DocItemDocumentHoursOrdinals { get; set; }
    public double DocItemDocumentHoursHolidays { get; set; }
    public double DocItemDocumentHoursNocturnal { get; set; }
    public double DocItemDocumentAmountPlanned { get; set; }
    public double DocItemDocumentAmountExecuted { get; set; }
    /// <summary>
    /// Planned and executed values come in stored pairs for unit value, subtotal, total, IVA and
    /// discount. None is derived from another, so changing ValueUnitaryExecuted does not change
    /// TotalExecuted.
    /// </summary>
    public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
    public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
    public decimal DocItemDocumentSubtotalPlanned { get; set; }
    public decimal DocItemDocumentSubtotalExecuted { get; set; }
    public decimal DocItemDocumentTotalPlanned { get; set; }
    public decimal DocItemDocumentTotalExecuted { get; set; }
    public double DocItemDocumentPorciva { get; set; }
    public decimal DocItemDocumentIvaPlanned { get; set; }
    public decimal DocItemDocumentIvaExecuted { get; set; }
    public double DocItemDocumentPorcdto { get; set; }
    public decimal DocItemDocumentDiscPlanned { get; set; }
    public decimal DocItemDocumentDiscExecuted { get; set; }
    public bool DocItemDocumentPayfor { get; set; }
    public bool DocItemDocumentIsUrgent { get; set; }
    /// <summary>
    /// Warranty and percentage fields are nullable here, so absent values stay null instead of
    /// reading 0.
    /// </summary>
    public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
    public double? DocItemDocumentHoursWarranty { get; set; }
    public double? DocItemDocumentPercentageClient { get; set; }
    public double? DocItemDocumentPercentageDistributor { get; set; }
    public double? DocItemDocumentPercentageMaker { get; set; }
    public bool DocItemDocumentAffectInventory { get; set; }
    public int DocItemDocumentIdDocument { get; set; }
    public int DocItemDocumentIdItemDocument { get; set; }
    public int DocItemDocumentIdCenterCost { get; set; }
    public int DocItemDocumentIdCatalog { get; set; }
    public int DocItemDocumentIdStorage { get; set; }
    public int DocItemDocumentIdIncoterm { get; set; }
    /// <summary>
    /// IdItemDocumentSuperior is a non-nullable int, so an item document with no superior shows 0
    /// here rather than null.
    /// </summary>
    public int DocItemDocumentIdItemDocumentSuperior { get; set; }
    public double DocItemDocumentCostPlanned { get; set; }
    public double DocItemDocumentCostExecuted { get; set; }
    public int DocItemDocumentIdPricelist { get; set; }
    public double? DocItemDocumentVrbase { get; set; }
    public double? DocItemDocumentVrenlist { get; set; }
    public double? DocItemDocumentPorcdiscount { get; set; }
    public double DocItemDocumentQtyAssistant { get; set; }
    public double? DocItemDocumentPercentageMargin { get; set; }
    public double? DocItemDocumentMarginPlanned { get; set; }
    public string? DocItemDocumentCmm { get; set; }
    public int DocItemDocumentIdReportTechnical { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes rental detail item document details
    /// </summary>
    public string? RentalDetailItemdocument { get; set; } = default!;

    /// <summary>
    /// Rental detail to which it belongs
    /// </summary>
    public string? EquDetailRentalDetailRental { get; set; } = default!;

    /// <summary>
    /// Item document to which it belongs
    /// </summary>
    public string? DocItemDocumentItemDocument { get; set; } = default!;

    /// <summary>
    /// Describes detail details
    /// </summary>
    public string? DocItemDocumentDetail { get; set; } = default!;

    /// <summary>
    /// Multicompany starts null, as do the four described strings above it.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
}
