/*
 * Carries one wide flat record for a flow between document subtypes and states. It repeats every
 * member of ViewDocFlowDocumentBaseObject by name and adds the full column sets of the origin and
 * destination subtypes and of the origin and result states, plus two color strings. All members
 * are public auto-properties with no logic, so nothing here is derived or validated. The class
 * does not derive from the base flow class, so copying between the two means assigning property by
 * property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocFlowDocumentObject
    {
        #region Properties

        public int Id { get;  set; }
        public string Uid { get;  set; }
        public string Eid { get;  set; }
        public int IdUserModifier { get;  set; }
        public int IdUserCreator { get;  set; }
        public DateTime DateModification { get;  set; }
        public DateTime DateCreation { get;  set; }
        public bool Active { get;  set; }
        public string FlowDocumentCode { get;  set; }
        public bool Restrictive { get;  set; }
        /// <summary>
        /// The origin and destination subtype blocks hold the same members in the same order, told
        /// apart only by the Origin or Destination prefix, so a member added to one block has no
        /// counterpart in the other until it is added there too.
        /// </summary>
        public int IdSubtypeDocumentOrigin { get;  set; }
        public string DocSubtypeDocumentOriginSubtypeDocumentCode { get;  set; }
        public int DocSubtypeDocumentOriginConsecutive { get;  set; }
        public int DocSubtypeDocumentOriginIdTypeDocument { get;  set; }
        public bool DocSubtypeDocumentOriginSchedulePlanned { get;  set; }
        public bool DocSubtypeDocumentOriginAddApplicant { get;  set; }
        public bool DocSubtypeDocumentOriginSeeCenterCost { get;  set; }
        public bool DocSubtypeDocumentOriginSeeIncoterm { get;  set; }
        public bool DocSubtypeDocumentOriginValUrgent { get;  set; }
        public bool DocSubtypeDocumentOriginBlockDispatch { get;  set; }
        public bool DocSubtypeDocumentOriginCloseReq { get;  set; }
        public bool DocSubtypeDocumentOriginExecuteReturn { get;  set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool, so
        /// they can hold more than two values, while the surrounding flags default to false when
        /// unset.
        /// </summary>
        public int DocSubtypeDocumentOriginTypePayment { get;  set; }
        public int DocSubtypeDocumentOriginShowPendingDocument { get;  set; }
        public bool DocSubtypeDocumentOriginAmountAssistant { get;  set; }
        public bool DocSubtypeDocumentOriginShowValuesExecuted { get;  set; }
        public int DocSubtypeDocumentOriginFilesAttachmentsApp { get;  set; }
        public string DocSubtypeDocumentOriginCmm { get;  set; }
        public int IdSubtypeDocumentDestination { get;  set; }
        public string DocSubtypeDocumentDestinationSubtypeDocumentCode { get;  set; }
        public int DocSubtypeDocumentDestinationConsecutive { get;  set; }
        public int DocSubtypeDocumentDestinationIdTypeDocument { get;  set; }
        public bool DocSubtypeDocumentDestinationSchedulePlanned { get;  set; }
        public bool DocSubtypeDocumentDestinationAddApplicant { get;  set; }
        public bool DocSubtypeDocumentDestinationSeeCenterCost { get;  set; }
        public bool DocSubtypeDocumentDestinationSeeIncoterm { get;  set; }
        public bool DocSubtypeDocumentDestinationValUrgent { get;  set; }
        public bool DocSubtypeDocumentDestinationBlockDispatch { get;  set; }
        public bool DocSubtypeDocumentDestinationCloseReq { get;  set; }
        public bool DocSubtypeDocumentDestinationExecuteReturn { get;  set; }
        public int DocSubtypeDocumentDestinationTypePayment { get;  set; }
        public int DocSubtypeDocumentDestinationShowPendingDocument { get;  set; }
        public bool DocSubtypeDocumentDestinationAmountAssistant { get;  set; }
        public bool DocSubtypeDocumentDestinationShowValuesExecuted { get;  set; }
        public int DocSubtypeDocumentDestinationFilesAttachmentsApp { get;  set; }
        public string DocSubtypeDocumentDestinationCmm { get;  set; }
        /// <summary>
        /// The origin and result state blocks likewise mirror each other member for member under
        /// the Origin and Result prefixes.
        /// </summary>
        public int IdStateTypeDocumentOrigin { get;  set; }
        public string DocStateTypeDocumentOriginStateTypeDocumentCode { get;  set; }
        public bool DocStateTypeDocumentOriginAffectsIndicator { get;  set; }
        public bool DocStateTypeDocumentOriginEditDocument { get;  set; }
        /// <summary>
        /// Order is a plain int that defaults to 0, so an unset order cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int DocStateTypeDocumentOriginOrder { get;  set; }
        public bool DocStateTypeDocumentOriginCanReturn { get;  set; }
        public bool DocStateTypeDocumentOriginAffectsInventory { get;  set; }
        public int DocStateTypeDocumentOriginIdTypeDocument { get;  set; }
        public string DocStateTypeDocumentOriginDescription { get;  set; }
        /// <summary>
        /// ObservationsMandatory and ReasonMandatory are stored flags only; this class does not
        /// enforce them on any other property.
        /// </summary>
        public bool DocStateTypeDocumentOriginObservationsMandatory { get;  set; }
        public bool DocStateTypeDocumentOriginReasonMandatory { get;  set; }
        public string DocStateTypeDocumentOriginCmm { get;  set; }
        public int IdStateTypeDocumentResult { get;  set; }
        public string DocStateTypeDocumentResultStateTypeDocumentCode { get;  set; }
        public bool DocStateTypeDocumentResultAffectsIndicator { get;  set; }
        public bool DocStateTypeDocumentResultEditDocument { get;  set; }
        public int DocStateTypeDocumentResultOrder { get;  set; }
        public bool DocStateTypeDocumentResultCanReturn { get;  set; }
        public bool DocStateTypeDocumentResultAffectsInventory { get;  set; }
        public int DocStateTypeDocumentResultIdTypeDocument { get;  set; }
        public string DocStateTypeDocumentResultDescription { get;  set; }
        public bool DocStateTypeDocumentResultObservationsMandatory { get;  set; }
        public bool DocStateTypeDocumentResultReasonMandatory { get;  set; }
        public string DocStateTypeDocumentResultCmm { get;  set; }
        /// <summary>
        /// The replicate members keep the same mixed types as in the base flow class: three ints
        /// and one bool.
        /// </summary>
        public int ReplicateItems { get;  set; }
        public bool ReplicateAttributes { get;  set; }
        public int ReplicateItemsActivities { get;  set; }
        public int ReplicateComment { get;  set; }
        public string Cmm { get;  set; }

        #endregion

        #region Relational Properties

        public string FlowDocument { get;  set; } = null;
        public string DocSubtypeDocumentOriginSubtypeDocument { get;  set; } = null;
        public string DocSubtypeDocumentOriginPrefix { get;  set; } = null;
        public string DocSubtypeDocumentDestinationSubtypeDocument { get;  set; } = null;
        public string DocSubtypeDocumentDestinationPrefix { get;  set; } = null;
        public string DocStateTypeDocumentOriginStateTypeDocument { get;  set; } = null;
        /// <summary>
        /// The two Color strings exist only in this full class and not in the base flow class; like
        /// the other relational strings they start as null.
        /// </summary>
        public string DocStateTypeDocumentOriginColor { get;  set; } = null;
        public string DocStateTypeDocumentResultStateTypeDocument { get;  set; } = null;
        public string DocStateTypeDocumentResultColor { get;  set; } = null;
        public string Multicompany { get;  set; } = null;

        #endregion
    }
}
