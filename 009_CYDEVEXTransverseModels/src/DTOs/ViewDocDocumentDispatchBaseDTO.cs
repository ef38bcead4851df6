/*
 * Carries one dispatch record and the records it links to as a flat object with public get-set
 * properties and no behavior, so callers fill and read it field by field. Each link appears as an
 * int id next to string codes rather than as a nested object. A final group of nullable strings
 * holds further text for those same links. Nothing in the class checks or derives any value.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;
/// <summary>
/// The class declares no constructor, so the default parameterless one applies and object
/// initializers can set any subset of properties.
/// </summary>
public class ViewDocDocumentDispatchBaseDTO
{
    /// <summary>
    /// An unset int property stays 0, so a zero id cannot be told apart from one that was never
    /// filled in.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Strings in this first group have no initializer, so each holds null until a caller assigns
    /// it.
    /// </summary>
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    /// <summary>
    /// Each Id property is paired with string properties for the same link, such as IdUserReceives
    /// with SegUserReceivesUserCode and SegUserReceivesIdentification. Nothing here keeps a pair
    /// consistent, so whoever fills the object must set both sides.
    /// </summary>
    public int IdUserReceives { get; set; }
    public string SegUserReceivesUserCode { get; set; }
    public string SegUserReceivesIdentification { get; set; }
    public int IdThirdConveyor { get; set; }
    public string TerThirdConveyorThirdCode { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string Cmm { get; set; }
    public string DocDocumentDispatchDocumentCode { get; set; }
    public int DocDocumentDispatchDocumentNumber { get; set; }
    /// <summary>
    /// Amounts are stored as double with no rounding here, so arithmetic on them can carry binary
    /// error; for example, 0.1 + 0.2 yields 0.30000000000000004.
    /// </summary>
    public double DocDocumentDispatchSubtotal { get; set; }
    public double DocDocumentDispatchDiscount { get; set; }
    public double DocDocumentDispatchIva { get; set; }
    public double DocDocumentDispatchTotal { get; set; }
    public double DocDocumentDispatchCost { get; set; }
    public double DocDocumentDispatchCosteffectiveness { get; set; }
    public double DocDocumentDispatchTrm { get; set; }
    /// <summary>
    /// These dates are non-nullable, so an unset one reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DocDocumentDispatchDateDh { get; set; }
    public DateTime DocDocumentDispatchDateSuggestedDh { get; set; }
    public DateTime DocDocumentDispatchDateClosingDd { get; set; }
    public DateTime DocDocumentDispatchDateLimitDh { get; set; }
    public int DocDocumentDispatchIdSubtypeDocument { get; set; }
    public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int DocDocumentDispatchIdThirdClient { get; set; }
    public string DocDocumentDispatchTerThirdClientThirdCode { get; set; }
    public int DocDocumentDispatchIdDocument { get; set; }
    public string DocDocumentDispatchDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentDispatchDocDocumentParentDocumentNumber { get; set; }
    public int DocDocumentDispatchIdThirdSupplier { get; set; }
    public string DocDocumentDispatchTerThirdSupplierThirdCode { get; set; }
    public int DocDocumentDispatchIdPriorityDocument { get; set; }
    public string DocDocumentDispatchDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentDispatchIdCurrency { get; set; }
    public string DocDocumentDispatchGenCurrencyCurrencyCode { get; set; }
    public int DocDocumentDispatchIdStateTypeDocument { get; set; }
    public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public int DocDocumentDispatchIdReasonstate { get; set; }
    public string DocDocumentDispatchDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentDispatchIdUserAssigned { get; set; }
    public string DocDocumentDispatchSegUserAssignedUserCode { get; set; }
    public string DocDocumentDispatchSegUserAssignedIdentification { get; set; }
    public int DocDocumentDispatchIdUserInUse { get; set; }
    public string DocDocumentDispatchSegUserInUseUserCode { get; set; }
    public string DocDocumentDispatchSegUserInUseIdentification { get; set; }

    /// <summary>
    /// From here on every string is declared nullable and starts as null, so a caller may leave any
    /// of them unset.
    /// </summary>
    public string? DocumentDispatch { get; set; } = null;
    public string? SegUserReceivesUser { get; set; } = null;
    public string? TerThirdConveyorThird { get; set; } = null;
    public string? TerThirdConveyorThirdNit { get; set; } = null;
    public string? TerBranchBranch { get; set; } = null;
    public string? DocDocumentDispatchPrefix { get; set; } = null;
    public string? DocDocumentDispatchDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentDispatchDocSubtypeDocumentPrefix { get; set; } = null;
    public string? DocDocumentDispatchTerThirdClientThird { get; set; } = null;
    public string? DocDocumentDispatchTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentDispatchDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentDispatchDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentDispatchDocDocumentParentIdentifier { get; set; } = null;
    public string? DocDocumentDispatchTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentDispatchTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentDispatchDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentDispatchGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentDispatchDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentDispatchDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentDispatchSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentDispatchSegUserInUseUser { get; set; } = null;
    /// <summary>
    /// This identifier is a separate value; the class does not build it from Id, the prefix or
    /// DocDocumentDispatchDocumentNumber.
    /// </summary>
    public string? DocDocumentDispatchIdentifier { get; set; } = null;
}
