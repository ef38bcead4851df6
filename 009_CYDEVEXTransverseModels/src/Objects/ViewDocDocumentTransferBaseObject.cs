/*
 * Carries one transfer document as flat get/set properties with no logic of its own. The top group
 * holds the record's audit fields and its origin and destination storage ids. Every property after
 * the DocDocumentTransfer heading carries that prefix and holds the document's amounts, dates and
 * links, each link an int id next to the code text for the same record. Nothing here checks that
 * an id and its code agree, so whatever fills the object sets both.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Sits between its two siblings: unlike ViewDocDocumentTransferFullObject it keeps a code string
/// beside each link id and keeps the long prefixes, and unlike ViewDocDocumentTransferObject it
/// leaves out the linked records' other columns and the planned amounts.
/// </summary>
public class ViewDocDocumentTransferBaseObject
{
    // ViewDocDocumentTransfer

    // Important
    public int Id { get; set; }
    /// <summary>
    /// Uid and Eid are strings with no initializer, so they are null until assigned, the same as
    /// the string? properties further down.
    /// </summary>
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }

    /// <summary>
    /// DateTime is a value type, so an unset modification or creation date reads as
    /// DateTime.MinValue, never null.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }

    /// <summary>
    /// Active defaults to false on a new instance, so an object nobody filled looks inactive.
    /// </summary>
    public bool Active { get; set; }

    public int IdStorageOrigin { get; set; }

    // Restricciones {GenStorage.StorageCode}

    public string GenStorageOriginStorageCode { get; set; }
    public int IdStorageDestination { get; set; }

    // Restricciones {GenStorage.StorageCode}

    public string GenStorageDestinationStorageCode { get; set; }
    public string Cmm { get; set; }


    /// <summary>
    /// These three are set to null explicitly, which is what an uninitialized string already holds;
    /// the ? marks them as allowed to stay null.
    /// </summary>
    public string? DocumentTransfer { get; set; } = null;
    public string? GenStorageOriginStorage { get; set; } = null;
    public string? GenStorageDestinationStorage { get; set; } = null;

    // DocDocumentTransfer
    public string DocDocumentTransferDocumentCode { get; set; }
    /// <summary>
    /// Code and number together name this document, the same two-part form used below to name the
    /// parent document.
    /// </summary>
    public int DocDocumentTransferDocumentNumber { get; set; }
    /// <summary>
    /// Subtotal, Discount, Iva, Total and the other amounts are independent doubles; nothing here
    /// computes Total from the others, so each holds only what was assigned.
    /// </summary>
    public double DocDocumentTransferSubtotal { get; set; }
    public double DocDocumentTransferDiscount { get; set; }
    public double DocDocumentTransferIva { get; set; }
    public double DocDocumentTransferTotal { get; set; }
    public double DocDocumentTransferCost { get; set; }
    public double DocDocumentTransferCosteffectiveness { get; set; }
    public double DocDocumentTransferTrm { get; set; }
    public DateTime DocDocumentTransferDateDh { get; set; }
    public DateTime DocDocumentTransferDateSuggestedDh { get; set; }
    public DateTime DocDocumentTransferDateClosingDd { get; set; }
    public DateTime DocDocumentTransferDateLimitDh { get; set; }

    public int DocDocumentTransferIdSubtypeDocument { get; set; }
    // Restricciones {DocSubtypeDocument.SubtypeDocumentCode}

    public string DocDocumentTransferDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int DocDocumentTransferIdThirdClient { get; set; }
    // Restricciones {TerThird.ThirdCode}

    public string DocDocumentTransferTerThirdClientThirdCode { get; set; }
    /// <summary>
    /// The parent link is one int id plus a code-and-number pair, while the storage, subtype,
    /// third, priority, currency, state and reason links use one code and the two user links use
    /// code plus identification.
    /// </summary>
    public int DocDocumentTransferIdDocument { get; set; }

    // Restricciones {DocDocument.DocumentCode, DocDocument.DocumentNumber}

    public string DocDocumentTransferDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentTransferDocDocumentParentDocumentNumber { get; set; }


    public int DocDocumentTransferIdThirdSupplier { get; set; }
    // Restricciones {TerThird.ThirdCode}

    public string DocDocumentTransferTerThirdSupplierThirdCode { get; set; }

    public int DocDocumentTransferIdPriorityDocument { get; set; }
    // Restricciones {DocPriorityDocument.PriorityDocumentCode}

    public string DocDocumentTransferDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentTransferIdCurrency { get; set; }
    // Restricciones {GenCurrency.CurrencyCode}

    public string DocDocumentTransferGenCurrencyCurrencyCode { get; set; }
    public int DocDocumentTransferIdStateTypeDocument { get; set; }

    // Restricciones {DocStateTypeDocument.StateTypeDocumentCode}

    public string DocDocumentTransferDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public int DocDocumentTransferIdReasonstate { get; set; }

    // Restricciones {DocReasonstate.ReasonstateCode}

    public string DocDocumentTransferDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentTransferIdUserAssigned { get; set; }


    // Restricciones {SegUser.UserCode, SegUser.Identification}

    public string DocDocumentTransferSegUserAssignedUserCode { get; set; }
    public string DocDocumentTransferSegUserAssignedIdentification { get; set; }
    public int DocDocumentTransferIdUserInUse { get; set; }

    // Restricciones {SegUser.UserCode, SegUser.Identification}

    public string DocDocumentTransferSegUserInUseUserCode { get; set; }
    public string DocDocumentTransferSegUserInUseIdentification { get; set; }

    /// <summary>
    /// Display text for the links above, each string? and null until set; Identifier and
    /// Multicompany sit in the same block.
    /// </summary>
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
    public string? Multicompany { get; set; } = null;

}
