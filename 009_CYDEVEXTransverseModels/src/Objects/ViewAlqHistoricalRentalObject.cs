/*
 * Defines two flat property sets for one row shape: a short one and a wide one. Each carries a
 * common header (Id through Active), the nullable ids IdEquipment, IdStateEquipment and
 * IdDocument, and groups of Equ- and Doc-prefixed values beside those ids. Neither class derives
 * from the other, so every shared property is declared twice and must be added, renamed or retyped
 * in both by hand. The wide class has every property of the short one under the same name and
 * type, plus many more, so copying it into the short one by property name drops nothing the short
 * one declares.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with essential properties for the ViewAlqHistoricalRental entity
/// </summary>
public class ViewAlqHistoricalRentalBaseObject
{
    /// <summary>
    /// Id and every other int, bool, double, decimal and DateTime property here cannot hold null.
    /// An instance that was never filled reads 0, false or DateTime.MinValue for these, so a zero
    /// value does not prove that the source had one.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? HistoricalRentalCode { get; set; }
    /// <summary>
    /// DateState is a plain DateTime, so an unset value reads DateTime.MinValue. Test against that,
    /// not null, when checking whether it was filled.
    /// </summary>
    public DateTime DateState { get; set; }
    /// <summary>
    /// IdEquipment, IdStateEquipment and IdDocument are int?, so they can report that no related
    /// record is attached. The plain ints elsewhere in the class can only report 0.
    /// </summary>
    public int? IdEquipment { get; set; }
    public string? EquEquipmentEquipmentCode { get; set; }
    public int? IdStateEquipment { get; set; }
    public string? EquStateEquipmentStateEquipmentCode { get; set; }
    public int? IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    /// <summary>
    /// Unlike IdDocument, this is a non-nullable int, so it still reads 0 or some other number when
    /// IdDocument is null. Check IdDocument to learn whether a document is present.
    /// </summary>
    public int DocDocumentDocumentNumber { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Rental to which he/she belongs
    /// </summary>
    public string? HistoricalRental { get; set; } = default!;

    /// <summary>
    /// Equipment it refers to
    /// </summary>
    public string? EquEquipmentEquipment { get; set; } = default!;

    /// <summary>
    /// Equipment serial
    /// </summary>
    public string? EquEquipmentEquipmentSerial { get; set; } = default!;

    /// <summary>
    /// Status to which equipment belongs
    /// </summary>
    public string? EquStateEquipmentStateEquipment { get; set; } = default!;

    /// <summary>
    /// Document to which it belongs
    /// </summary>
    public string? DocDocumentDocument { get; set; } = default!;

    /// <summary>
    /// Prefix associated with the document
    /// </summary>
    public string? DocDocumentPrefix { get; set; } = default!;

    /// <summary>
    /// Code formed by the index associated with the document and its number
    /// </summary>
    public string? DocDocumentIdentifier { get; set; } = default!;

    /// <summary>
    /// Multicompany and the described strings above are string? initialised with default!, which is
    /// null; the ! only silences the nullability warning, so readers must still expect null.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewAlqHistoricalRental entity
/// </summary>
public class ViewAlqHistoricalRentalObject
{
    /// <summary>
    /// Id through DateState mirror the short class exactly. Keep names and types identical so a
    /// name-based copy between the two keeps matching.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? HistoricalRentalCode { get; set; }
    public DateTime DateState { get; set; }
    public int? IdEquipment { get; set; }
    public string? EquEquipmentEquipmentCode { get; set; }
    public string? EquEquipmentNameContact { get; set; }
    public string? EquEquipmentPhoneContact { get; set; }
    public string? EquEquipmentLocation { get; set; }
    public string? EquEquipmentObservations { get; set; }
    /// <summary>
    /// These warranty and reading fields are nullable, while HorometerCurrent and AverageHours
    /// below are not. Only the former can show that no value exists.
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
    public string? EquEquipmentWarrantyCancelled { get; set; }
    /// <summary>
    /// The EquEquipmentId ints are non-nullable even though IdEquipment is int?, so with no
    /// equipment attached they read 0 unless the filler sets something else.
    /// </summary>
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
    public int? IdStateEquipment { get; set; }
    public string? EquStateEquipmentStateEquipmentCode { get; set; }
    public bool EquStateEquipmentAlive { get; set; }
    public string? EquStateEquipmentCmm { get; set; }
    public int? IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    /// <summary>
    /// Document amounts are double, while EquEquipmentCost above is decimal?. C# has no implicit
    /// conversion between double and decimal, so arithmetic combining them needs explicit casts.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
    /// <summary>
    /// All four DocDocumentDate fields are non-nullable, so a missing date reads DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }
    public DateTime DocDocumentDateSuggestedDh { get; set; }
    public DateTime DocDocumentDateClosingDd { get; set; }
    public DateTime DocDocumentDateLimitDh { get; set; }
    public int DocDocumentIdSubtypeDocument { get; set; }
    public int DocDocumentIdThirdClient { get; set; }
    public int DocDocumentIdDocument { get; set; }
    public int DocDocumentIdThirdSupplier { get; set; }
    public int DocDocumentIdPriorityDocument { get; set; }
    public int DocDocumentIdCurrency { get; set; }
    public int DocDocumentIdStateTypeDocument { get; set; }
    public int DocDocumentIdReasonstate { get; set; }
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string? DocDocumentCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Rental to which he/she belongs
    /// </summary>
    public string? HistoricalRental { get; set; } = default!;

    /// <summary>
    /// Equipment it refers to
    /// </summary>
    public string? EquEquipmentEquipment { get; set; } = default!;

    /// <summary>
    /// Equipment serial
    /// </summary>
    public string? EquEquipmentEquipmentSerial { get; set; } = default!;

    /// <summary>
    /// Status to which equipment belongs
    /// </summary>
    public string? EquStateEquipmentStateEquipment { get; set; } = default!;

    /// <summary>
    /// Document to which it belongs
    /// </summary>
    public string? DocDocumentDocument { get; set; } = default!;

    /// <summary>
    /// Prefix associated with the document
    /// </summary>
    public string? DocDocumentPrefix { get; set; } = default!;

    /// <summary>
    /// Code formed by the index associated with the document and its number
    /// </summary>
    public string? DocDocumentIdentifier { get; set; } = default!;

    /// <summary>
    /// Multicompany also appears in the short class; a change to its type or name must be made in
    /// both.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
    
}
