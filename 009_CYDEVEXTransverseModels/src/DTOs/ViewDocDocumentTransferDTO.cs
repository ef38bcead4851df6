/*
 * Holds the main set of fields for a transfer document as plain settable properties with no logic.
 * Checked property by property, it declares the same names as ViewDocDocumentTransferBaseDTO. The
 * only difference is that the assigned-user and in-use-user ids are int? here, so they can be null
 * instead of defaulting to 0. Each related record appears as an id next to its code string, and
 * the optional text fields at the end start as null.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO principal para ViewDocDocumentTransfer
/// </summary>
public class ViewDocDocumentTransferDTO
{
    public int Id { get; set; }

    /// <summary>
    /// Origin and destination storage are each an id plus a code, and nothing in this class ties
    /// the code to the id.
    /// </summary>
    public int IdStorageOrigin { get; set; }

    public string GenStorageOriginStorageCode { get; set; }

    public int IdStorageDestination { get; set; }

    public string GenStorageDestinationStorageCode { get; set; }

    public string Cmm { get; set; }

    public string DocDocumentTransferDocumentCode { get; set; }

    public int DocDocumentTransferDocumentNumber { get; set; }

    /// <summary>
    /// Amounts are double, so totals built from them carry binary rounding: 0.1 + 0.2 gives
    /// 0.30000000000000004, not 0.3.
    /// </summary>
    public double DocDocumentTransferSubtotal { get; set; }

    public double DocDocumentTransferDiscount { get; set; }

    public double DocDocumentTransferIva { get; set; }

    public double DocDocumentTransferTotal { get; set; }

    public double DocDocumentTransferCost { get; set; }

    public double DocDocumentTransferCosteffectiveness { get; set; }

    public double DocDocumentTransferTrm { get; set; }

    /// <summary>
    /// Each date is a non-nullable DateTime, so leaving one unset yields DateTime.MinValue, which a
    /// consumer cannot tell from a real minimum value.
    /// </summary>
    public DateTime DocDocumentTransferDateDh { get; set; }

    public DateTime DocDocumentTransferDateSuggestedDh { get; set; }

    public DateTime DocDocumentTransferDateClosingDd { get; set; }

    public DateTime DocDocumentTransferDateLimitDh { get; set; }

    public int DocDocumentTransferIdSubtypeDocument { get; set; }

    public string DocDocumentTransferDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int DocDocumentTransferIdThirdClient { get; set; }

    public string DocDocumentTransferTerThirdClientThirdCode { get; set; }

    public int DocDocumentTransferIdDocument { get; set; }

    public string DocDocumentTransferDocDocumentParentDocumentCode { get; set; }

    public int DocDocumentTransferDocDocumentParentDocumentNumber { get; set; }

    public int DocDocumentTransferIdThirdSupplier { get; set; }

    public string DocDocumentTransferTerThirdSupplierThirdCode { get; set; }

    public int DocDocumentTransferIdPriorityDocument { get; set; }

    public string DocDocumentTransferDocPriorityDocumentPriorityDocumentCode { get; set; }

    public int DocDocumentTransferIdCurrency { get; set; }

    public string DocDocumentTransferGenCurrencyCurrencyCode { get; set; }

    public int DocDocumentTransferIdStateTypeDocument { get; set; }

    public string DocDocumentTransferDocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public int DocDocumentTransferIdReasonstate { get; set; }

    public string DocDocumentTransferDocReasonstateReasonstateCode { get; set; }

    /// <summary>
    /// Being int?, this id is null when unset, and the user code and identification strings below
    /// are set separately. Copying it into the base DTO's int needs a null fallback such as 0.
    /// </summary>
    public int? DocDocumentTransferIdUserAssigned { get; set; }

    public string DocDocumentTransferSegUserAssignedUserCode { get; set; }

    public string? DocDocumentTransferSegUserAssignedIdentification { get; set; }

    /// <summary>
    /// This works the same as the assigned user: null means no id was set, and the value does not
    /// convert implicitly to the base DTO's int.
    /// </summary>
    public int? DocDocumentTransferIdUserInUse { get; set; }

    public string DocDocumentTransferSegUserInUseUserCode { get; set; }

    public string? DocDocumentTransferSegUserInUseIdentification { get; set; }

    /// <summary>
    /// These trailing nullable strings match the base DTO's one for one and start as null.
    /// </summary>
    public string? DocumentTransfer { get; set; } = null;
    public string? GenStorageOriginStorage { get; set; } = null;
    public string? GenStorageDestinationStorage { get; set; } = null;
    public string? DocDocumentTransferPrefix { get; set; } = null;
    public string? DocDocumentTransferDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentTransferDocSubtypeDocumentPrefix { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientThird { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentIdentifier { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentTransferDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentTransferGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentTransferDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentTransferDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentTransferSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentTransferSegUserInUseUser { get; set; } = null;
    public string? DocDocumentTransferIdentifier { get; set; } = null;
}
