using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Contains the information that defines the ViewDocDocumentContractBase object.
/// </summary>
public class ViewDocDocumentContractBaseObject
{
    /// <summary>
    /// Gets or sets the Id value.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the Uid value.
    /// </summary>
    public string Uid { get; set; }

    /// <summary>
    /// Gets or sets the Eid value.
    /// </summary>
    public string Eid { get; set; }

    /// <summary>
    /// Gets or sets the IdUserModifier value.
    /// </summary>
    public int IdUserModifier { get; set; }

    /// <summary>
    /// Gets or sets the IdUserCreator value.
    /// </summary>
    public int IdUserCreator { get; set; }

    /// <summary>
    /// Gets or sets the DateModification value.
    /// </summary>
    public DateTime DateModification { get; set; }

    /// <summary>
    /// Gets or sets the DateCreation value.
    /// </summary>
    public DateTime DateCreation { get; set; }

    /// <summary>
    /// Gets or sets the Active value.
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets the DocumentContract value.
    /// </summary>
    public string DocumentContract { get; set; } = null;

    /// <summary>
    /// Gets or sets the TotalContract value.
    /// </summary>
    public decimal? TotalContract { get; set; }

    /// <summary>
    /// Gets or sets the Budget value.
    /// </summary>
    public decimal? Budget { get; set; }

    /// <summary>
    /// Gets or sets the DateStartDd value.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    /// <summary>
    /// Gets or sets the DateEndDd value.
    /// </summary>
    public DateTime? DateEndDd { get; set; }

    /// <summary>
    /// Gets or sets the DaysCompliance value.
    /// </summary>
    public int? DaysCompliance { get; set; }

    /// <summary>
    /// Gets or sets the Conditions value.
    /// </summary>
    public string Conditions { get; set; }

    /// <summary>
    /// Gets or sets the Number value.
    /// </summary>
    public string Number { get; set; } = null;

    /// <summary>
    /// Display text for the period contract referenced by IdPeriodContract. It sits beside the key
    /// so a list can show it without a second lookup, and it is null until filled.
    /// </summary>
    public string CntPeriodContractPeriodContract { get; set; } = null;

    /// <summary>
    /// Gets or sets the IdPeriodContract value.
    /// </summary>
    public int IdPeriodContract { get; set; }

    /// <summary>
    /// Code of the same period contract; like every code property in this view it starts as null.
    /// </summary>
    public string CntPeriodContractPeriodContractCode { get; set; }

    /// <summary>
    /// Gets or sets the Cmm value.
    /// </summary>
    public string Cmm { get; set; }

    /// <summary>
    /// Prefix of this contract document. Prefix, document number and identifier are kept as
    /// separate values, so changing one does not update the others.
    /// </summary>
    public string DocDocumentContractPrefix { get; set; } = null;

    /// <summary>
    /// Name of the document subtype; its key is DocDocumentContractIdSubtypeDocument.
    /// </summary>
    public string DocDocumentContractDocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public string DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    /// <summary>
    /// Prefix set on the subtype, kept apart from the contract's own prefix.
    /// </summary>
    public string DocDocumentContractDocSubtypeDocumentPrefix { get; set; } = null;

    /// <summary>
    /// Client third-party code; its key is DocDocumentContractIdThirdClient.
    /// </summary>
    public string DocDocumentContractTerThirdClientThirdCode { get; set; }

    public string DocDocumentContractTerThirdClientThird { get; set; } = null;

    /// <summary>
    /// Tax number (Nit) of the client third party.
    /// </summary>
    public string DocDocumentContractTerThirdClientThirdNit { get; set; } = null;

    /// <summary>
    /// Code of the parent document referenced by DocDocumentContractIdDocument.
    /// </summary>
    public string DocDocumentContractDocDocumentParentDocumentCode { get; set; }

    public string DocDocumentContractDocDocumentParentDocument { get; set; } = null;

    /// <summary>
    /// Prefix and identifier of the parent, kept apart from this contract's own values.
    /// </summary>
    public string DocDocumentContractDocDocumentParentPrefix { get; set; } = null;

    public string DocDocumentContractDocDocumentParentIdentifier { get; set; } = null;

    /// <summary>
    /// Document number of the parent document. This is a non-nullable int, so a contract with no
    /// parent reads as 0 rather than null, and callers cannot tell the two cases apart by this
    /// value alone.
    /// </summary>
    public int DocDocumentContractDocDocumentParentDocumentNumber { get; set; }

    /// <summary>
    /// Supplier third-party code; its key is DocDocumentContractIdThirdSupplier, separate from the
    /// client.
    /// </summary>
    public string DocDocumentContractTerThirdSupplierThirdCode { get; set; }

    public string DocDocumentContractTerThirdSupplierThird { get; set; } = null;

    public string DocDocumentContractTerThirdSupplierThirdNit { get; set; } = null;

    /// <summary>
    /// Priority code; its key is DocDocumentContractIdPriorityDocument.
    /// </summary>
    public string DocDocumentContractDocPriorityDocumentPriorityDocumentCode { get; set; }

    public string DocDocumentContractDocPriorityDocumentPriorityDocument { get; set; } = null;

    /// <summary>
    /// Currency code; its key is DocDocumentContractIdCurrency. The double amounts below are in
    /// this currency, and DocDocumentContractTrm is a plain double alongside them.
    /// </summary>
    public string DocDocumentContractGenCurrencyCurrencyCode { get; set; }

    public string DocDocumentContractGenCurrencyCurrency { get; set; } = null;

    /// <summary>
    /// State type code; its key is DocDocumentContractIdStateTypeDocument.
    /// </summary>
    public string DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public string DocDocumentContractDocStateTypeDocumentStateTypeDocument { get; set; } = null;

    /// <summary>
    /// Reason state code; its key is DocDocumentContractIdReasonstate, a separate key from the
    /// state type.
    /// </summary>
    public string DocDocumentContractDocReasonstateReasonstateCode { get; set; }

    public string DocDocumentContractDocReasonstateReasonstate { get; set; } = null;

    /// <summary>
    /// Code of the assigned user; its key is DocDocumentContractIdUserAssigned.
    /// </summary>
    public string DocDocumentContractSegUserAssignedUserCode { get; set; }

    public string DocDocumentContractSegUserAssignedUser { get; set; } = null;

    /// <summary>
    /// Identification of the assigned user, kept apart from the user code.
    /// </summary>
    public string DocDocumentContractSegUserAssignedIdentification { get; set; }

    /// <summary>
    /// Code of the user named by DocDocumentContractIdUserInUse. This user can differ from the
    /// assigned user.
    /// </summary>
    public string DocDocumentContractSegUserInUseUserCode { get; set; }

    public string DocDocumentContractSegUserInUseUser { get; set; } = null;

    public string DocDocumentContractSegUserInUseIdentification { get; set; }

    /// <summary>
    /// Identifier of this contract document, separate from the parent identifier above.
    /// </summary>
    public string DocDocumentContractIdentifier { get; set; } = null;

    /// <summary>
    /// Multicompany text for the row; it is null until set.
    /// </summary>
    public string Multicompany { get; set; } = null;

    /// <summary>
    /// object Code.
    /// </summary>
    public string DocDocumentContractDocumentCode { get; set; }

    /// <summary>
    /// number Number.
    /// </summary>
    public int DocDocumentContractDocumentNumber { get; set; }

    /// <summary>
    /// currency Subtotal.
    /// </summary>
    public double DocDocumentContractSubtotal { get; set; }

    /// <summary>
    /// currency Discount.
    /// </summary>
    public double DocDocumentContractDiscount { get; set; }

    /// <summary>
    /// currency Iva.
    /// </summary>
    public double DocDocumentContractIva { get; set; }

    /// <summary>
    /// currency Total.
    /// </summary>
    public double DocDocumentContractTotal { get; set; }

    /// <summary>
    /// currency Cost.
    /// </summary>
    public double DocDocumentContractCost { get; set; }

    /// <summary>
    /// number Costeffectiveness.
    /// </summary>
    public double DocDocumentContractCosteffectiveness { get; set; }

    /// <summary>
    /// number Trm.
    /// </summary>
    public double DocDocumentContractTrm { get; set; }

    /// <summary>
    /// date Date DH.
    /// </summary>
    public DateTime DocDocumentContractDateDh { get; set; }

    /// <summary>
    /// date Date DH.
    /// </summary>
    public DateTime DocDocumentContractDateSuggestedDh { get; set; }

    /// <summary>
    /// date Date DD.
    /// </summary>
    public DateTime DocDocumentContractDateClosingDd { get; set; }

    /// <summary>
    /// date Date DH.
    /// </summary>
    public DateTime DocDocumentContractDateLimitDh { get; set; }

    /// <summary>
    /// number Id Subtype Document.
    /// </summary>
    
    public int DocDocumentContractIdSubtypeDocument { get; set; }

    /// <summary>
    /// number Id Third Client.
    /// </summary>
    
    public int DocDocumentContractIdThirdClient { get; set; }

    /// <summary>
    /// number Id Document.
    /// </summary>
    
    public int DocDocumentContractIdDocument { get; set; }

    /// <summary>
    /// number Id Third Supplier.
    /// </summary>
    
    public int DocDocumentContractIdThirdSupplier { get; set; }

    /// <summary>
    /// number Id Priority Document.
    /// </summary>
    
    public int DocDocumentContractIdPriorityDocument { get; set; }

    /// <summary>
    /// number Id Currency.
    /// </summary>
    
    public int DocDocumentContractIdCurrency { get; set; }

    /// <summary>
    /// number Id State Type Document.
    /// </summary>
    
    public int DocDocumentContractIdStateTypeDocument { get; set; }

    /// <summary>
    /// number Id Reasonstate.
    /// </summary>
    
    public int DocDocumentContractIdReasonstate { get; set; }

    /// <summary>
    /// number Id User Assigned.
    /// </summary>
    
    public int DocDocumentContractIdUserAssigned { get; set; }

    /// <summary>
    /// number Id User In Use.
    /// </summary>
    
    public int DocDocumentContractIdUserInUse { get; set; }
}
