/*
 * Entity classes for the document module, each extending the matching object type from the shared
 * models namespace and adding only navigation members that connect a record to related records.
 * Single-valued properties point to the record on the other end of a reference, and collection
 * properties hold the records that refer back to this one, so many relations show on both sides
 * (DocShapePay.DocDocumentOrderPurchase pairs with DocDocumentOrderPurchase.IdShapePayNavigation).
 * No scalar members are declared here, so they all come from the base types. Nullable annotations
 * are off for the file, so any reference property may hold null without compiler warnings, while
 * every collection starts as an empty list.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;


#nullable disable
namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Ties a document, one of its items and a maintenance routine catalog entry together through three
/// references and has no collections of its own.
/// </summary>
public class DocDocumentCatalogMaintenanceroutine : DocDocumentCatalogMaintenanceroutineObject
{
    public virtual CatCatalogMaintenanceroutine IdCatalogMaintenanceroutineNavigation { get; set; }

    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }
}

/// <summary>
/// Comments can point to another comment of the same type, so this entity carries both ends of a
/// self-reference.
/// </summary>
public class DocDocumentComment : DocDocumentCommentObject
{
    public virtual TerContact IdContactNavigation { get; set; }

    /// <summary>
    /// Reference to another DocDocumentComment; with InverseIdDocumentCommentNavigation below it
    /// lets comments form parent and child links inside one table type.
    /// </summary>
    public virtual DocDocumentComment IdDocumentCommentNavigation { get; set; }

    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual OrtReportTechnical IdReportTechnicalNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; }

    /// <summary>
    /// Comments whose IdDocumentCommentNavigation points back to this one; the list starts empty on
    /// a new instance, so it can be iterated without a null check until something assigns null to
    /// it.
    /// </summary>
    public virtual ICollection<DocDocumentComment> InverseIdDocumentCommentNavigation { get; set; } = new List<DocDocumentComment>();
}

public class DocDocumentContact : DocDocumentContactObject
{
    public virtual TerContact IdContactNavigation { get; set; }

    public virtual DocDocument IdDocumentNavigation { get; set; }
}

/// <summary>
/// Has the same three references as DocDocumentEntrance: a branch, a third party acting as conveyor
/// and a receiving user.
/// </summary>
public class DocDocumentDispatch : DocDocumentDispatchObject
{
    public virtual TerBranch IdBranchNavigation { get; set; }

    /// <summary>
    /// Typed as TerThird but named Conveyor, so the role is carried by the property name, not by a
    /// separate type.
    /// </summary>
    public virtual TerThird IdThirdConveyorNavigation { get; set; }

    public virtual SegUser IdUserReceivesNavigation { get; set; }
}

public class DocDocumentEntrance : DocDocumentEntranceObject
{
    public virtual TerBranch IdBranchNavigation { get; set; }

    public virtual TerThird IdThirdConveyorNavigation { get; set; }

    public virtual SegUser IdUserReceivesNavigation { get; set; }
}

public class DocDocumentExpense : DocDocumentExpenseObject
{
    /// <summary>
    /// Named IdNavigation rather than IdDocumentNavigation, so code moving from an expense to its
    /// DocDocument has to use this name.
    /// </summary>
    public virtual DocDocument IdNavigation { get; set; }

    /// <summary>
    /// Technical reports linked to this expense; the reverse reference lives on OrtReportTechnical.
    /// </summary>
    public virtual ICollection<OrtReportTechnical> OrtReportTechnical { get; set; } = new List<OrtReportTechnical>();
}

public class DocDocumentOptionResponse : DocDocumentOptionResponseObject
{
    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual DocOptionResponse IdOptionResponseNavigation { get; set; }

    public virtual DocQuestion IdQuestionNavigation { get; set; }
}

public class DocDocumentOrderPurchase : DocDocumentOrderPurchaseObject
{
    public virtual DocShapePay IdShapePayNavigation { get; set; }

    public virtual TerBranch IdBranchNavigation { get; set; }
}

/// <summary>
/// Project documents act as the hub for four join entities (executors, deliverables, stages,
/// branches), each of which points back through IdDocumentProjectNavigation.
/// </summary>
public class DocDocumentProject : DocDocumentProjectObject
{
    public virtual ICollection<DocDocumentProjectExecutors> DocDocumentProjectExecutors { get; set; } = new List<DocDocumentProjectExecutors>();

    public virtual ICollection<DocDocumentProjectDeliverable> DocDocumentProjectDeliverable { get; set; } = new List<DocDocumentProjectDeliverable>();

    public virtual ICollection<DocDocumentProjectStage> DocDocumentProjectStage { get; set; } = new List<DocDocumentProjectStage>();

    public virtual ICollection<DocDocumentProjectBranch> DocDocumentProjectBranch { get; set; } = new List<DocDocumentProjectBranch>();

    /// <summary>
    /// Milestones and schedules are held directly as collections rather than through a join entity
    /// declared in this file.
    /// </summary>
    public virtual ICollection<ProMilestone> ProMilestone { get; set; } = new List<ProMilestone>();

    public virtual ICollection<ProScheduleProject> ProScheduleProject { get; set; } = new List<ProScheduleProject>();
}

public class DocDocumentProjectBranch : DocDocumentProjectBranchObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public virtual TerBranch IdBranchNavigation { get; set; }
}

public class DocDocumentProjectDeliverable : DocDocumentProjectDeliverableObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public virtual ProDeliverable IdDeliverableNavigation { get; set; }
}

public class DocDocumentProjectExecutors : DocDocumentProjectExecutorsObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public virtual ProExecutors IdExecutorsNavigation { get; set; }
}

/// <summary>
/// Adds no navigation members, so everything it exposes is inherited from
/// DocDocumentProjectQualityObject.
/// </summary>
public class DocDocumentProjectQuality : DocDocumentProjectQualityObject
{
}

public class DocDocumentProjectStage : DocDocumentProjectStageObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public virtual ProStage IdStageNavigation { get; set; }
}

public class DocDocumentQuotation : DocDocumentQuotationObject
{
    public virtual EquEquipment IdEquipmentNavigation { get; set; }

    /// <summary>
    /// Conditions attached to this quotation; each entry also records the chosen option, see
    /// DocDocumentQuotationCondition.
    /// </summary>
    public virtual ICollection<DocDocumentQuotationCondition> DocDocumentQuotationCondition { get; set; } = new List<DocDocumentQuotationCondition>();

    public virtual TerBranch IdBranchNavigation { get; set; }

    public virtual SegUser IdUserAdviserNavigation { get; set; }
}

/// <summary>
/// A quotation condition row holds three references: the condition, the quotation and the selected
/// option, and that option separately references its own condition through
/// DocOptionCondition.IdConditionNavigation.
/// </summary>
public class DocDocumentQuotationCondition : DocDocumentQuotationConditionObject
{
    public virtual DocCondition IdConditionNavigation { get; set; }

    public virtual DocDocumentQuotation IdDocumentQuotationNavigation { get; set; }

    public virtual DocOptionCondition IdOptionConditionNavigation { get; set; }
}

/// <summary>
/// A request points to a department, equipment, the medium through which it arrived, a branch and a
/// zone; DocMediumRequest.DocDocumentRequest is the reverse side of the medium reference.
/// </summary>
public class DocDocumentRequest : DocDocumentRequestObject
{
    public virtual OrtDepartmentRequest IdDepartmentRequestNavigation { get; set; }

    public virtual EquEquipment IdEquipmentNavigation { get; set; }

    public virtual DocMediumRequest IdMediumRequestNavigation { get; set; }

    public virtual TerBranch IdBranchNavigation { get; set; }

    public virtual GenZone IdZoneNavigation { get; set; }
}

public class DocDocumentRequisition : DocDocumentRequisitionObject
{
    public virtual TerBranch IdBranchNavigation { get; set; }
}

/// <summary>
/// Records a document reaching a state, together with the reason;
/// DocReasonstate.DocDocumentStateTypeDocument lists these rows from the reason side.
/// </summary>
public class DocDocumentStateTypeDocument : DocDocumentStateTypeDocumentObject
{
    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual DocStateTypeDocument IdStateTypeDocumentNavigation { get; set; }

    public virtual DocReasonstate IdReasonstateNavigation { get; set; }
}

/// <summary>
/// Both references are GenStorage, so origin and destination are told apart only by property name
/// and must not be swapped when building a transfer.
/// </summary>
public class DocDocumentTransfer : DocDocumentTransferObject
{
    public virtual GenStorage IdStorageDestinationNavigation { get; set; }

    public virtual GenStorage IdStorageOriginNavigation { get; set; }
}

public class DocDocumentWorkorderCenterCost : DocDocumentWorkorderCenterCostObject
{
    public virtual DocCenterCost IdCenterCostNavigation { get; set; }

    public virtual DocDocumentWorkorder IdDocumentWorkorderNavigation { get; set; }
}

public class DocDocumentWorkorderTestCheckList : DocDocumentWorkorderTestCheckListObject
{
    public virtual DocDocumentWorkorder IdDocumentWorkorderNavigation { get; set; }

    public virtual CatTestCheckList IdTestCheckListNavigation { get; set; }
}

/// <summary>
/// A flow rule uses two pairs of same-typed references: origin and result states, and origin and
/// destination subtypes.
/// </summary>
public class DocFlowDocument : DocFlowDocumentObject
{
    public virtual DocStateTypeDocument IdStateTypeDocumentOriginNavigation { get; set; }

    public virtual DocStateTypeDocument IdStateTypeDocumentResultNavigation { get; set; }

    public virtual DocSubtypeDocument IdSubtypeDocumentDestinationNavigation { get; set; }

    public virtual DocSubtypeDocument IdSubtypeDocumentOriginNavigation { get; set; }
}

/// <summary>
/// Item documents that use this incoterm; no reference back is declared on DocItemDocument in this
/// file.
/// </summary>
public class DocIncoterm : DocIncotermObject
{
    public virtual ICollection<DocItemDocument> DocItemDocument { get; set; } = new List<DocItemDocument>();
}

public class DocMediumRequest : DocMediumRequestObject
{
    public virtual ICollection<DocDocumentRequest> DocDocumentRequest { get; set; } = new List<DocDocumentRequest>();
}

public class DocOptionCondition : DocOptionConditionObject
{
    public virtual DocCondition IdConditionNavigation { get; set; }

    public virtual ICollection<ComCommission> ComCommission { get; set; } = new List<ComCommission>();

    public virtual ICollection<DocDocumentQuotationCondition> DocDocumentQuotationCondition { get; set; } = new List<DocDocumentQuotationCondition>();
}

/// <summary>
/// An option belongs to one question through IdQuestionNavigation, and the collection lists the
/// document answers that selected it.
/// </summary>
public class DocOptionResponse : DocOptionResponseObject
{
    public virtual DocQuestion IdQuestionNavigation { get; set; }

    public virtual ICollection<DocDocumentOptionResponse> DocDocumentOptionResponse { get; set; } = new List<DocDocumentOptionResponse>();
}

/// <summary>
/// A pending document refers to a catalog entry, a document, a technical report and a document
/// type, and lists its items through the DocPendingDocumentDocItemDocument join.
/// </summary>
public class DocPendingDocument : DocPendingDocumentObject
{
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual OrtReportTechnical IdReportTechnicalNavigation { get; set; }

    public virtual DocTypeDocument IdTypeDocumentNavigation { get; set; }

    public virtual ICollection<DocPendingDocumentDocItemDocument> DocPendingDocumentDocItemDocument { get; set; } = new List<DocPendingDocumentDocItemDocument>();
}

/// <summary>
/// Join row linking one pending document to one item document.
/// </summary>
public class DocPendingDocumentDocItemDocument : DocPendingDocumentDocItemDocumentObject
{
    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }

    public virtual DocPendingDocument IdPendingDocumentNavigation { get; set; }
}

/// <summary>
/// Priorities sit between a strategy and a document type and are referenced by documents, response
/// times and subtype links.
/// </summary>
public class DocPriorityDocument : DocPriorityDocumentObject
{
    public virtual DocStrategyPriority IdStrategyPriorityNavigation { get; set; }

    public virtual DocTypeDocument IdTypeDocumentNavigation { get; set; }

    /// <summary>
    /// CntTimeResponse is also collected on DocStrategyPriority, so a response time can be reached
    /// from either the priority or the strategy.
    /// </summary>
    public virtual ICollection<CntTimeResponse> CntTimeResponse { get; set; } = new List<CntTimeResponse>();

    public virtual ICollection<DocDocument> DocDocument { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocPrioritySubtypeDocument> DocPrioritySubtypeDocument { get; set; } = new List<DocPrioritySubtypeDocument>();
}

public class DocPrioritySubtypeDocument : DocPrioritySubtypeDocumentObject
{
    public virtual DocPriorityDocument IdPriorityDocumentNavigation { get; set; }

    public virtual DocSubtypeDocument IdSubtypeDocumentNavigation { get; set; }
}

/// <summary>
/// Questions belong to an assessment and own their answer options; DocDocumentOptionResponse
/// records which option a document chose for the question.
/// </summary>
public class DocQuestion : DocQuestionObject
{
    public virtual DocAssessment IdAssessmentNavigation { get; set; }

    public virtual ICollection<DocDocumentOptionResponse> DocDocumentOptionResponse { get; set; } = new List<DocDocumentOptionResponse>();

    public virtual ICollection<DocOptionResponse> DocOptionResponse { get; set; } = new List<DocOptionResponse>();
}

/// <summary>
/// A reason is tied to one state through IdStateTypeDocumentNavigation and is referenced both by
/// documents and by state history rows.
/// </summary>
public class DocReasonstate : DocReasonstateObject
{
    public virtual DocStateTypeDocument IdStateTypeDocumentNavigation { get; set; }

    public virtual ICollection<DocDocument> DocDocument { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocDocumentStateTypeDocument> DocDocumentStateTypeDocument { get; set; } = new List<DocDocumentStateTypeDocument>();
}

/// <summary>
/// A payment shape is shared by purchase orders and by third parties, so both collections list
/// records referencing it.
/// </summary>
public class DocShapePay : DocShapePayObject
{
    public virtual ICollection<DocDocumentOrderPurchase> DocDocumentOrderPurchase { get; set; } = new List<DocDocumentOrderPurchase>();

    public virtual ICollection<TerThird> TerThird { get; set; } = new List<TerThird>();
}

/// <summary>
/// Join row between a document state and a profile.
/// </summary>
public class DocStateTypeDocumentProfile : DocStateTypeDocumentProfileObject
{
    public virtual DocStateTypeDocument IdStateTypeDocumentNavigation { get; set; }

    public virtual SegProfile IdProfileNavigation { get; set; }
}

/// <summary>
/// Holds two DocStateTypeDocument references, the source state and a destination state, alongside
/// the subtype they apply to.
/// </summary>
public class DocStateTypeDocumentSubtypeDocument : DocStateTypeDocumentSubtypeDocumentObject
{
    public virtual DocStateTypeDocument IdStateTypeDocumentDestinationNavigation { get; set; }

    public virtual DocStateTypeDocument IdStateTypeDocumentNavigation { get; set; }

    public virtual DocSubtypeDocument IdSubtypeDocumentNavigation { get; set; }
}

public class DocStrategyPriority : DocStrategyPriorityObject
{
    public virtual ICollection<CntTimeResponse> CntTimeResponse { get; set; } = new List<CntTimeResponse>();

    public virtual ICollection<DocPriorityDocument> DocPriorityDocument { get; set; } = new List<DocPriorityDocument>();
}

/// <summary>
/// Adds no navigation members; all members come from DocSubtypeReadingObject.
/// </summary>
public class DocSubtypeReading : DocSubtypeReadingObject
{
}

/// <summary>
/// A support entry for an item document records the user and lists the programming records linked
/// to it.
/// </summary>
public class DocSupportItemDocument : DocSupportItemDocumentObject
{
    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; }

    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();
}

/// <summary>
/// A task references a job title and a catalog entry and declares no collections.
/// </summary>
public class DocTask : DocTaskObject
{
    public virtual SegJobtitle IdJobtitleNavigation { get; set; }

    public virtual CatCatalog IdCatalogNavigation { get; set; }
}
