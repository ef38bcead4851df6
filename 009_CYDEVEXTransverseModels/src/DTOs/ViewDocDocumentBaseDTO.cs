/*
 * Full document row with each related record's code and name flattened beside its foreign id. The
 * related records are the subtype, client and supplier thirds, parent document, priority,
 * currency, state, reason, and the assigned and in-use users. It has plain auto-properties and no
 * logic, and every id is a non-nullable int, so a missing link reads 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentBaseDTO
{

    public int Id { get; set; }

    public string? DocumentCode { get; set; }

    public int DocumentNumber { get; set; }

    /// <summary>
    /// Subtotal, Discount, Iva, Total, Cost and Costeffectiveness are stored independently, and
    /// nothing here computes one from another.
    /// </summary>
    public double Subtotal { get; set; }

    public double Discount { get; set; }

    public double Iva { get; set; }

    public double Total { get; set; }

    public double Cost { get; set; }

    public double Costeffectiveness { get; set; }

    /// <summary>
    /// A plain double kept as given, and no currency conversion is applied in this type.
    /// </summary>
    public double Trm { get; set; }

    /// <summary>
    /// All four dates are non-nullable DateTime, so unset ones read DateTime.MinValue.
    /// </summary>
    public DateTime DateDh { get; set; }

    public DateTime DateSuggestedDh { get; set; }

    public DateTime DateClosingDd { get; set; }

    public DateTime DateLimitDh { get; set; }

    public int IdSubtypeDocument { get; set; }

    public string? DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int IdThirdClient { get; set; }

    public string? TerThirdClientThirdCode { get; set; }

    /// <summary>
    /// Separate from Id; the DocDocumentParent fields hold the code, number, name, prefix and
    /// identifier that go with it, and nothing here keeps them in step.
    /// </summary>
    public int IdDocument { get; set; }

    public string? DocDocumentParentDocumentCode { get; set; }

    public int DocDocumentParentDocumentNumber { get; set; }

    public int IdThirdSupplier { get; set; }

    public string? TerThirdSupplierThirdCode { get; set; }

    public int IdPriorityDocument { get; set; }

    public string? DocPriorityDocumentPriorityDocumentCode { get; set; }

    public int IdCurrency { get; set; }

    public string? GenCurrencyCurrencyCode { get; set; }

    public int IdStateTypeDocument { get; set; }

    public string? DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public int IdReasonstate { get; set; }

    public string? DocReasonstateReasonstateCode { get; set; }

    /// <summary>
    /// Planned counterparts of the figures above, held as separate fields that nothing here relates
    /// to the actual set.
    /// </summary>
    public double SubtotalPlanned { get; set; }

    public double DiscountPlanned { get; set; }

    public double IvaPlanned { get; set; }

    public double TotalPlanned { get; set; }

    public double CostPlanned { get; set; }

    /// <summary>
    /// Two users are carried, assigned and in-use, each with an id, code, identification and name
    /// under the SegUserAssigned and SegUserInUse prefixes.
    /// </summary>
    public int IdUserAssigned { get; set; }

    public string? SegUserAssignedUserCode { get; set; }

    public string? SegUserAssignedIdentification { get; set; }

    public int IdUserInUse { get; set; }

    public string? SegUserInUseUserCode { get; set; }

    public string? SegUserInUseIdentification { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    /// <summary>
    /// Strings in this block are nullable-oblivious, so the compiler gives no warnings on them even
    /// though Document, Prefix, Identifier and the related names start out null.
    /// </summary>
    public string Document { get; set; } = null;

    public string Prefix { get; set; } = null;

    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public string DocSubtypeDocumentPrefix { get; set; } = null;

    public string TerThirdClientThird { get; set; } = null;

    public string TerThirdClientThirdNit { get; set; } = null;

    public string DocDocumentParentDocument { get; set; } = null;

    public string DocDocumentParentPrefix { get; set; } = null;

    public string DocDocumentParentIdentifier { get; set; } = null;

    public string TerThirdSupplierThird { get; set; } = null;

    public string TerThirdSupplierThirdNit { get; set; } = null;

    public string DocPriorityDocumentPriorityDocument { get; set; } = null;

    public string GenCurrencyCurrency { get; set; } = null;

    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;

    public string DocReasonstateReasonstate { get; set; } = null;

    public string SegUserAssignedUser { get; set; } = null;

    public string SegUserInUseUser { get; set; } = null;

    public string Identifier { get; set; } = null;
    #nullable restore

}
