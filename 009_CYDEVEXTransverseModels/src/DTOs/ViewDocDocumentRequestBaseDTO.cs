/*
 * Holds one flattened record of a document request as a mutable property bag with no behaviour.
 * Each related entity appears as an integer key plus text columns copied from that entity, each
 * named by prefixing the entity's name. Nothing in the type links a key to its text fields or
 * derives one value from another, so whatever fills an instance must keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Every property has a public setter and the class declares no constructor, so instances are built
/// with object initializers or by code that assigns properties by name.
/// </summary>
public class ViewDocDocumentRequestBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// The null! initializers leave each string property null; the ! only silences the nullable
    /// warning, so readers must still handle null for any column that was not filled.
    /// </summary>
    public string? DocumentRequest { get; set; } = null!;
    public string? Email { get; set; } = null!;
    public string? Phone { get; set; } = null!;
    public string? Applicant { get; set; } = null!;
    public string? Fax { get; set; } = null!;
    public string? ReasonService { get; set; } = null!;
    /// <summary>
    /// The ! on false and on the 0 defaults below changes no value. Unfilled bool and int fields
    /// read as false and 0, and a 0 cannot be told apart from a real zero key.
    /// </summary>
    public bool SolutionTelephone { get; set; } = false!;
    /// <summary>
    /// This key is paired with the two text fields after it. The same key, code, name pattern
    /// repeats for medium, equipment, branch and zone.
    /// </summary>
    public int IdDepartmentRequest { get; set; } = 0!;
    public string? OrtDepartmentRequestDepartmentRequestCode { get; set; } = null!;
    public string? OrtDepartmentRequestDepartmentRequest { get; set; } = null!;
    public int IdMediumRequest { get; set; } = 0!;
    public string? DocMediumRequestMediumRequestCode { get; set; } = null!;
    public string? DocMediumRequestMediumRequest { get; set; } = null!;
    public int IdEquipment { get; set; } = 0!;
    public string? EquEquipmentEquipmentCode { get; set; } = null!;
    public string? EquEquipmentEquipment { get; set; } = null!;
    public string? EquEquipmentEquipmentSerial { get; set; } = null!;
    public int IdBranch { get; set; } = 0!;
    public string? TerBranchBranchCode { get; set; } = null!;
    public string? TerBranchBranch { get; set; } = null!;
    public int IdZone { get; set; } = 0!;
    public string? GenZoneZoneCode { get; set; } = null!;
    public string? GenZoneZone { get; set; } = null!;
    public string? Jobtitle { get; set; } = null!;
    public string? Address { get; set; } = null!;
    public string? Cmm { get; set; } = null!;
    public string? DocDocumentRequestDocumentCode { get; set; } = null!;
    public int DocDocumentRequestDocumentNumber { get; set; } = 0!;
    public string? DocDocumentRequestPrefix { get; set; } = null!;
    /// <summary>
    /// Amounts are double, so a value such as 0.1 is stored inexactly, and Subtotal, Discount and
    /// Iva combined may differ from Total in the last digits. The class computes none of these
    /// amounts.
    /// </summary>
    public double DocDocumentRequestSubtotal { get; set; } = 0!;
    public double DocDocumentRequestDiscount { get; set; } = 0!;
    public double DocDocumentRequestIva { get; set; } = 0!;
    public double DocDocumentRequestTotal { get; set; } = 0!;
    public double DocDocumentRequestCost { get; set; } = 0!;
    public double DocDocumentRequestCosteffectiveness { get; set; } = 0!;
    public double DocDocumentRequestTrm { get; set; } = 0!;
    /// <summary>
    /// The four DateTime properties have no initializer, so unset ones hold DateTime.MinValue
    /// rather than null. Callers cannot distinguish an absent date from that value.
    /// </summary>
    public DateTime DocDocumentRequestDateDh { get; set; }
    public DateTime DocDocumentRequestDateSuggestedDh { get; set; }
    public DateTime DocDocumentRequestDateClosingDd { get; set; }
    public DateTime DocDocumentRequestDateLimitDh { get; set; }
    public int DocDocumentRequestIdSubtypeDocument { get; set; } = 0!;
    public string? DocDocumentRequestDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public string? DocDocumentRequestDocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string? DocDocumentRequestDocSubtypeDocumentPrefix { get; set; } = null!;
    public int DocDocumentRequestIdThirdClient { get; set; } = 0!;
    public string? DocDocumentRequestTerThirdClientThirdCode { get; set; } = null!;
    public string? DocDocumentRequestTerThirdClientThird { get; set; } = null!;
    public string? DocDocumentRequestTerThirdClientThirdNit { get; set; } = null!;
    /// <summary>
    /// Parent document key. The five fields after it repeat the parent's code, name, prefix, number
    /// and identifier, and the number defaults to 0 like the other ints.
    /// </summary>
    public int DocDocumentRequestIdDocument { get; set; } = 0!;
    public string? DocDocumentRequestDocDocumentParentDocumentCode { get; set; } = null!;
    public string? DocDocumentRequestDocDocumentParentDocument { get; set; } = null!;
    public string? DocDocumentRequestDocDocumentParentPrefix { get; set; } = null!;
    public int DocDocumentRequestDocDocumentParentDocumentNumber { get; set; } = 0!;
    public string? DocDocumentRequestDocDocumentParentIdentifier { get; set; } = null!;
    public int DocDocumentRequestIdThirdSupplier { get; set; } = 0!;
    public string? DocDocumentRequestTerThirdSupplierThirdCode { get; set; } = null!;
    public string? DocDocumentRequestTerThirdSupplierThird { get; set; } = null!;
    public string? DocDocumentRequestTerThirdSupplierThirdNit { get; set; } = null!;
    public int DocDocumentRequestIdPriorityDocument { get; set; } = 0!;
    public string? DocDocumentRequestDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public string? DocDocumentRequestDocPriorityDocumentPriorityDocument { get; set; } = null!;
    public int DocDocumentRequestIdCurrency { get; set; } = 0!;
    public string? DocDocumentRequestGenCurrencyCurrencyCode { get; set; } = null!;
    public string? DocDocumentRequestGenCurrencyCurrency { get; set; } = null!;
    public int DocDocumentRequestIdStateTypeDocument { get; set; } = 0!;
    public string? DocDocumentRequestDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    public string? DocDocumentRequestDocStateTypeDocumentStateTypeDocument { get; set; } = null!;
    public int DocDocumentRequestIdReasonstate { get; set; } = 0!;
    public string? DocDocumentRequestDocReasonstateReasonstateCode { get; set; } = null!;
    public string? DocDocumentRequestDocReasonstateReasonstate { get; set; } = null!;
    /// <summary>
    /// Two separate user references follow, assigned and in use, each as a key plus code, name and
    /// identification. Nothing here requires them to match or to differ.
    /// </summary>
    public int DocDocumentRequestIdUserAssigned { get; set; } = 0!;
    public string? DocDocumentRequestSegUserAssignedUserCode { get; set; } = null!;
    public string? DocDocumentRequestSegUserAssignedUser { get; set; } = null!;
    public string? DocDocumentRequestSegUserAssignedIdentification { get; set; } = null!;
    public int DocDocumentRequestIdUserInUse { get; set; } = 0!;
    public string? DocDocumentRequestSegUserInUseUserCode { get; set; } = null!;
    public string? DocDocumentRequestSegUserInUseUser { get; set; } = null!;
    public string? DocDocumentRequestSegUserInUseIdentification { get; set; } = null!;
    /// <summary>
    /// Identifier of the request itself, separate from the parent identifier above. It also starts
    /// null.
    /// </summary>
    public string? DocDocumentRequestIdentifier { get; set; } = null!;
}
