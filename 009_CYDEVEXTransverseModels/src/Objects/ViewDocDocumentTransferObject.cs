/*
 * Carries one transfer document together with the columns of every record it links to, as plain
 * get/set properties with no logic. Each link starts with an int id and its code, then that
 * record's own columns under the same long prefix: origin and destination storage, subtype, client
 * and supplier thirds, parent document, priority, currency, state type, reason and two users. A
 * final block of string? properties holds display text and starts as null. The two user password
 * properties carry System.Text.Json's JsonIgnore, so that serializer keeps them out of JSON in
 * both directions.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// The widest of the three shapes: it carries the properties of ViewDocDocumentTransferBaseObject
/// by the same names, adds the planned amounts that the Full object holds under shorter names, and
/// adds each linked record's own columns.
/// </summary>
public class ViewDocDocumentTransferObject
{

    // ViewDocDocumentTransfer

    // Important
    public int Id { get; set; }
    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public int IdStorageOrigin { get; set; }

    // Restricciones {GenStorage.StorageCode}

    public string GenStorageOriginStorageCode { get; set; }


    /// <summary>
    /// Origin storage columns sit next to its id and code; the two flags are plain bools, so false
    /// also stands for a value that was never set.
    /// </summary>
    public bool GenStorageOriginDispatchmentsInRed { get; set; }
    public bool GenStorageOriginUsesLocalization { get; set; }
    /// <summary>
    /// IdBranch is int?, so a storage with no branch can be carried as null instead of 0.
    /// </summary>
    public int? GenStorageOriginIdBranch { get; set; }
    public string? GenStorageOriginCmm { get; set; }




    public int IdStorageDestination { get; set; }

    // Restricciones {GenStorage.StorageCode}

    public string GenStorageDestinationStorageCode { get; set; }


    /// <summary>
    /// The destination storage columns mirror the origin block name for name and type.
    /// </summary>
    public bool GenStorageDestinationDispatchmentsInRed { get; set; }
    public bool GenStorageDestinationUsesLocalization { get; set; }
    public int? GenStorageDestinationIdBranch { get; set; }
    public string? GenStorageDestinationCmm { get; set; }
    /// <summary>
    /// Cmm with no prefix belongs to the transfer record itself; each linked record's Cmm carries
    /// that record's prefix, and DocDocumentTransferCmm near the end is a separate property again.
    /// </summary>
    public string Cmm { get; set; }

    // DocDocumentTransfer
    public string DocDocumentTransferDocumentCode { get; set; }
    public int DocDocumentTransferDocumentNumber { get; set; }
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

    /// <summary>
    /// Subtype link: id and code, then the subtype's own settings. Most are bools, while
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints whose values are not
    /// interpreted anywhere in this class.
    /// </summary>
    public int DocDocumentTransferIdSubtypeDocument { get; set; }
    // Restricciones {DocSubtypeDocument.SubtypeDocumentCode}

    public string DocDocumentTransferDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    /// <summary>
    /// Consecutive and IdTypeDocument belong to the linked subtype, not to the transfer, and are
    /// kept apart from the transfer's own DocumentNumber.
    /// </summary>
    public int DocDocumentTransferDocSubtypeDocumentConsecutive { get; set; }
    public int DocDocumentTransferDocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentExecuteReturn { get; set; }
    public int DocDocumentTransferDocSubtypeDocumentTypePayment { get; set; }
    public int DocDocumentTransferDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentTransferDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentTransferDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocDocumentTransferDocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// Client third link: id and code, then that third's contact data and role flags. IsClient,
    /// IsSupplier and the other Is flags are separate bools, so more than one can be true for the
    /// same third.
    /// </summary>
    public int DocDocumentTransferIdThirdClient { get; set; }
    // Restricciones {TerThird.ThirdCode}

    public string DocDocumentTransferTerThirdClientThirdCode { get; set; }
    public string DocDocumentTransferTerThirdClientAddress { get; set; }
    public string DocDocumentTransferTerThirdClientContact { get; set; }
    public string DocDocumentTransferTerThirdClientFax { get; set; }
    public string DocDocumentTransferTerThirdClientEmail { get; set; }
    public string DocDocumentTransferTerThirdClientWebsite { get; set; }
    public string DocDocumentTransferTerThirdClientRepresentative { get; set; }
    public string DocDocumentTransferTerThirdClientGrades { get; set; }
    public bool DocDocumentTransferTerThirdClientIsClient { get; set; }
    public bool DocDocumentTransferTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentTransferTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentTransferTerThirdClientIsMaker { get; set; }
    public bool DocDocumentTransferTerThirdClientIsCompanyOwn { get; set; }
    public string DocDocumentTransferTerThirdClientClassification { get; set; }
    public int DocDocumentTransferTerThirdClientIdZone { get; set; }
    public int DocDocumentTransferTerThirdClientIdStateThird { get; set; }
    public int DocDocumentTransferTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentTransferTerThirdClientIsProspect { get; set; }
    /// <summary>
    /// Only IdShapePay and TimeDelivery are int? in this block, so they alone can be null; IdZone,
    /// IdStateThird and IdNatureThird read 0 when unset.
    /// </summary>
    public int? DocDocumentTransferTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentTransferTerThirdClientTimeDelivery { get; set; }
    public string? DocDocumentTransferTerThirdClientCmm { get; set; }
    /// <summary>
    /// Parent document link: the id, then the code and number pair, then the parent's own amounts,
    /// dates and ids.
    /// </summary>
    public int DocDocumentTransferIdDocument { get; set; }

    // Restricciones {DocDocument.DocumentCode, DocDocument.DocumentNumber}

    public string DocDocumentTransferDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentTransferDocDocumentParentDocumentNumber { get; set; }
    public double DocDocumentTransferDocDocumentParentSubtotal { get; set; }
    public double DocDocumentTransferDocDocumentParentDiscount { get; set; }
    public double DocDocumentTransferDocDocumentParentIva { get; set; }
    public double DocDocumentTransferDocDocumentParentTotal { get; set; }
    public double DocDocumentTransferDocDocumentParentCost { get; set; }
    public double DocDocumentTransferDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentTransferDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentTransferDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentTransferDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentTransferDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentTransferDocDocumentParentDateLimitDh { get; set; }
    /// <summary>
    /// The parent's own links are bare ints with no codes or columns; this object carries only the
    /// ids for the parent's client, currency, state and the rest.
    /// </summary>
    public int DocDocumentTransferDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentTransferDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentTransferDocDocumentParentIdDocument { get; set; }
    public int DocDocumentTransferDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentTransferDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentTransferDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentTransferDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentTransferDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// The parent's planned amounts, kept apart from the transfer's own planned amounts further
    /// down.
    /// </summary>
    public double DocDocumentTransferDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentTransferDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentTransferDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentTransferDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentTransferDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentTransferDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentTransferDocDocumentParentIdUserInUse { get; set; }
    /// <summary>
    /// Unlike the other linked Cmm properties, the parent's is declared string rather than string?;
    /// both forms start as null without an initializer.
    /// </summary>
    public string DocDocumentTransferDocDocumentParentCmm { get; set; }

    /// <summary>
    /// Supplier third link repeats the client block column for column under the Supplier prefix,
    /// including the two int? members.
    /// </summary>
    public int DocDocumentTransferIdThirdSupplier { get; set; }
    // Restricciones {TerThird.ThirdCode}

    public string DocDocumentTransferTerThirdSupplierThirdCode { get; set; }
    public string DocDocumentTransferTerThirdSupplierAddress { get; set; }
    public string DocDocumentTransferTerThirdSupplierContact { get; set; }
    public string DocDocumentTransferTerThirdSupplierFax { get; set; }
    public string DocDocumentTransferTerThirdSupplierEmail { get; set; }
    public string DocDocumentTransferTerThirdSupplierWebsite { get; set; }
    public string DocDocumentTransferTerThirdSupplierRepresentative { get; set; }
    public string DocDocumentTransferTerThirdSupplierGrades { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsCompanyOwn { get; set; }
    public string DocDocumentTransferTerThirdSupplierClassification { get; set; }
    public int DocDocumentTransferTerThirdSupplierIdZone { get; set; }
    public int DocDocumentTransferTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentTransferTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentTransferTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentTransferTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentTransferTerThirdSupplierTimeDelivery { get; set; }
    public string? DocDocumentTransferTerThirdSupplierCmm { get; set; }
    public int DocDocumentTransferIdPriorityDocument { get; set; }

    // Restricciones {DocPriorityDocument.PriorityDocumentCode}

    public string DocDocumentTransferDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentTransferDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentTransferDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentTransferDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// Order is int? for the priority, while the state type's Order below is a non-nullable int, so
    /// only the priority can carry a missing order as null.
    /// </summary>
    public int? DocDocumentTransferDocPriorityDocumentOrder { get; set; }
    public string? DocDocumentTransferDocPriorityDocumentCmm { get; set; }
    public int DocDocumentTransferIdCurrency { get; set; }
    // Restricciones {GenCurrency.CurrencyCode}

    public string DocDocumentTransferGenCurrencyCurrencyCode { get; set; }
    /// <summary>
    /// Change is the linked currency's double, held separately from the transfer's own
    /// DocDocumentTransferTrm; nothing here relates the two.
    /// </summary>
    public double DocDocumentTransferGenCurrencyChange { get; set; }
    public string? DocDocumentTransferGenCurrencyCmm { get; set; }
    /// <summary>
    /// State type link and its flags; AffectsInventory, EditDocument, CanReturn and the two
    /// Mandatory flags are stored values only, and no code here acts on them.
    /// </summary>
    public int DocDocumentTransferIdStateTypeDocument { get; set; }

    // Restricciones {DocStateTypeDocument.StateTypeDocumentCode}

    public string DocDocumentTransferDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentTransferDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentTransferDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentTransferDocStateTypeDocumentDescription { get; set; }
    /// <summary>
    /// Description and Color are declared string, not string?, but still hold null until assigned.
    /// </summary>
    public string DocDocumentTransferDocStateTypeDocumentColor { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentTransferDocStateTypeDocumentReasonMandatory { get; set; }
    public string? DocDocumentTransferDocStateTypeDocumentCmm { get; set; }
    public int DocDocumentTransferIdReasonstate { get; set; }

    // Restricciones {DocReasonstate.ReasonstateCode}

    public string DocDocumentTransferDocReasonstateReasonstateCode { get; set; }
    /// <summary>
    /// The reason's IdStateTypeDocument belongs to the reason record and is kept apart from
    /// DocDocumentTransferIdStateTypeDocument; nothing here checks that they match.
    /// </summary>
    public int DocDocumentTransferDocReasonstateIdStateTypeDocument { get; set; }
    public string? DocDocumentTransferDocReasonstateCmm { get; set; }
    /// <summary>
    /// The transfer's planned amounts, stored beside the actual amounts near the top as independent
    /// doubles.
    /// </summary>
    public double DocDocumentTransferSubtotalPlanned { get; set; }
    public double DocDocumentTransferDiscountPlanned { get; set; }
    public double DocDocumentTransferIvaPlanned { get; set; }
    public double DocDocumentTransferTotalPlanned { get; set; }
    public double DocDocumentTransferCostPlanned { get; set; }
    /// <summary>
    /// Assigned user link: id, then code and identification, then that user's own columns.
    /// </summary>
    public int DocDocumentTransferIdUserAssigned { get; set; }


    // Restricciones {SegUser.UserCode, SegUser.Identification}

    public string DocDocumentTransferSegUserAssignedUserCode { get; set; }
    /// <summary>
    /// The login counters and dates are nullable, so they can be null, unlike the bool and int
    /// members of this user that follow.
    /// </summary>
    public int? DocDocumentTransferSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentTransferSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentTransferSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentTransferSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// JsonIgnore with no Condition makes System.Text.Json skip this property when writing and when
    /// reading, so the password never appears in its output and is not filled from JSON input;
    /// serializers that don't read this attribute are not affected by it.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentTransferSegUserAssignedPassword { get; set; }
    public string? DocDocumentTransferSegUserAssignedName { get; set; }
    public string? DocDocumentTransferSegUserAssignedProfession { get; set; }
    public string? DocDocumentTransferSegUserAssignedAddress { get; set; }
    public string? DocDocumentTransferSegUserAssignedPhone { get; set; }
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?, so arithmetic mixing the two
    /// needs an explicit conversion.
    /// </summary>
    public decimal? DocDocumentTransferSegUserAssignedCostHour { get; set; }
    public double? DocDocumentTransferSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentTransferSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentTransferSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentTransferSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentTransferSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentTransferSegUserAssignedSex { get; set; }
    public int DocDocumentTransferSegUserAssignedIdProfile { get; set; }
    public int DocDocumentTransferSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentTransferSegUserAssignedIdGroup { get; set; }
    public int DocDocumentTransferSegUserAssignedIdZone { get; set; }
    /// <summary>
    /// Identification is the second half of the user code pair, stored after the user's other
    /// columns.
    /// </summary>
    public string DocDocumentTransferSegUserAssignedIdentification { get; set; }
    /// <summary>
    /// IdUser is a column of the linked user, separate from DocDocumentTransferIdUserAssigned
    /// above; nothing here checks that the two match.
    /// </summary>
    public int DocDocumentTransferSegUserAssignedIdUser { get; set; }
    public bool DocDocumentTransferSegUserAssignedEnabled { get; set; }
    public string? DocDocumentTransferSegUserAssignedIdDevice { get; set; }
    public string? DocDocumentTransferSegUserAssignedCmm { get; set; }
    /// <summary>
    /// In-use user link mirrors the assigned user block name for name and type, so the two users
    /// can differ on every column.
    /// </summary>
    public int DocDocumentTransferIdUserInUse { get; set; }

    // Restricciones {SegUser.UserCode, SegUser.Identification}

    public string DocDocumentTransferSegUserInUseUserCode { get; set; }
    public int? DocDocumentTransferSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentTransferSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentTransferSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentTransferSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// Same JsonIgnore behavior as the assigned user's password, so System.Text.Json leaves this
    /// one out as well.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentTransferSegUserInUsePassword { get; set; }
    public string? DocDocumentTransferSegUserInUseName { get; set; }
    public string? DocDocumentTransferSegUserInUseProfession { get; set; }
    public string? DocDocumentTransferSegUserInUseAddress { get; set; }
    public string? DocDocumentTransferSegUserInUsePhone { get; set; }
    public decimal? DocDocumentTransferSegUserInUseCostHour { get; set; }
    public double? DocDocumentTransferSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentTransferSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentTransferSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentTransferSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentTransferSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentTransferSegUserInUseSex { get; set; }
    public int DocDocumentTransferSegUserInUseIdProfile { get; set; }
    public int DocDocumentTransferSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentTransferSegUserInUseIdGroup { get; set; }
    public int DocDocumentTransferSegUserInUseIdZone { get; set; }
    public string DocDocumentTransferSegUserInUseIdentification { get; set; }
    public int DocDocumentTransferSegUserInUseIdUser { get; set; }
    public bool DocDocumentTransferSegUserInUseEnabled { get; set; }
    public string? DocDocumentTransferSegUserInUseIdDevice { get; set; }
    public string? DocDocumentTransferSegUserInUseCmm { get; set; }
    /// <summary>
    /// DocDocumentTransferCmm is a string? of its own, distinct from the unprefixed Cmm above.
    /// </summary>
    public string? DocDocumentTransferCmm { get; set; }

    /// <summary>
    /// Display block: the base object's display strings appear here by the same names, joined by
    /// extra Phone, NameShort, Abbreviation and Email strings for the linked thirds, currency and
    /// users, all null until set.
    /// </summary>
    public string? DocumentTransfer { get; set; } = null;
    public string? GenStorageOriginStorage { get; set; } = null;
    public string? GenStorageDestinationStorage { get; set; } = null;
    public string? DocDocumentTransferPrefix { get; set; } = null;
    public string? DocDocumentTransferDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentTransferDocSubtypeDocumentPrefix { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientThird { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientPhone { get; set; } = null;
    public string? DocDocumentTransferTerThirdClientThirdNameShort { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentTransferDocDocumentParentIdentifier { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierPhone { get; set; } = null;
    public string? DocDocumentTransferTerThirdSupplierThirdNameShort { get; set; } = null;
    public string? DocDocumentTransferDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentTransferGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentTransferGenCurrencyAbbreviation { get; set; } = null;
    public string? DocDocumentTransferDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentTransferDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentTransferSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentTransferSegUserAssignedEmail { get; set; } = null;
    public string? DocDocumentTransferSegUserInUseUser { get; set; } = null;
    public string? DocDocumentTransferSegUserInUseEmail { get; set; } = null;
    public string? DocDocumentTransferIdentifier { get; set; } = null;
    /// <summary>
    /// Multicompany closes the block as a string? that starts null, the same as in the base object.
    /// </summary>
    public string? Multicompany { get; set; } = null;


}
