/*
 * Widens ViewDocFlowDocumentBaseDTO, keeping every Base member with the same name and type. It
 * adds the full columns of the four joined rows: the subtype documents' flags, counters and Cmm,
 * and the state type documents' flags, order, description, Cmm and color. Like the Base variant it
 * has only auto-properties, and no member converts one type into the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocFlowDocumentDTO
    {
        public int Id { get; set; }
        public string FlowDocumentCode { get; set; }
        public bool Restrictive { get; set; }
        public int IdSubtypeDocumentOrigin { get; set; }
        public string? DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }
        /// <summary>
        /// The origin subtype document block runs from DocSubtypeDocumentOriginConsecutive through
        /// DocSubtypeDocumentOriginCmm. The destination block below repeats the same names and
        /// types with a Destination prefix.
        /// </summary>
        public int DocSubtypeDocumentOriginConsecutive { get; set; }
        public int DocSubtypeDocumentOriginIdTypeDocument { get; set; }
        public bool DocSubtypeDocumentOriginSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentOriginAddApplicant { get; set; }
        public bool DocSubtypeDocumentOriginSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentOriginSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentOriginValUrgent { get; set; }
        public bool DocSubtypeDocumentOriginBlockDispatch { get; set; }
        public bool DocSubtypeDocumentOriginCloseReq { get; set; }
        public bool DocSubtypeDocumentOriginExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints, not bools, so each
        /// can carry more than two values.
        /// </summary>
        public int DocSubtypeDocumentOriginTypePayment { get; set; }
        public int DocSubtypeDocumentOriginShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentOriginAmountAssistant { get; set; }
        public bool DocSubtypeDocumentOriginShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentOriginFilesAttachmentsApp { get; set; }
        /// <summary>
        /// The four joined Cmm strings are non-nullable with no initializer, so they read null
        /// until set, while the joined code and text strings are declared nullable.
        /// </summary>
        public string DocSubtypeDocumentOriginCmm { get; set; }
        public int IdSubtypeDocumentDestination { get; set; }
        public string? DocSubtypeDocumentDestinationSubtypeDocumentCode { get; set; }
        public int DocSubtypeDocumentDestinationConsecutive { get; set; }
        public int DocSubtypeDocumentDestinationIdTypeDocument { get; set; }
        public bool DocSubtypeDocumentDestinationSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentDestinationAddApplicant { get; set; }
        public bool DocSubtypeDocumentDestinationSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentDestinationSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentDestinationValUrgent { get; set; }
        public bool DocSubtypeDocumentDestinationBlockDispatch { get; set; }
        public bool DocSubtypeDocumentDestinationCloseReq { get; set; }
        public bool DocSubtypeDocumentDestinationExecuteReturn { get; set; }
        public int DocSubtypeDocumentDestinationTypePayment { get; set; }
        public int DocSubtypeDocumentDestinationShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentDestinationAmountAssistant { get; set; }
        public bool DocSubtypeDocumentDestinationShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentDestinationFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentDestinationCmm { get; set; }
        public int IdStateTypeDocumentOrigin { get; set; }
        public string? DocStateTypeDocumentOriginStateTypeDocumentCode { get; set; }
        /// <summary>
        /// The origin state type document block runs from AffectsIndicator through Cmm. The Result
        /// block repeats it with the same names and types, and each block's Color string sits at
        /// the end of the class.
        /// </summary>
        public bool DocStateTypeDocumentOriginAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentOriginEditDocument { get; set; }
        public int DocStateTypeDocumentOriginOrder { get; set; }
        public bool DocStateTypeDocumentOriginCanReturn { get; set; }
        public bool DocStateTypeDocumentOriginAffectsInventory { get; set; }
        /// <summary>
        /// The joined subtype and state type rows each carry their own IdTypeDocument, stored
        /// independently of one another.
        /// </summary>
        public int DocStateTypeDocumentOriginIdTypeDocument { get; set; }
        public string? DocStateTypeDocumentOriginDescription { get; set; }
        public bool DocStateTypeDocumentOriginObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentOriginReasonMandatory { get; set; }
        public string DocStateTypeDocumentOriginCmm { get; set; }
        public int IdStateTypeDocumentResult { get; set; }
        public string? DocStateTypeDocumentResultStateTypeDocumentCode { get; set; }
        public bool DocStateTypeDocumentResultAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentResultEditDocument { get; set; }
        public int DocStateTypeDocumentResultOrder { get; set; }
        public bool DocStateTypeDocumentResultCanReturn { get; set; }
        public bool DocStateTypeDocumentResultAffectsInventory { get; set; }
        public int DocStateTypeDocumentResultIdTypeDocument { get; set; }
        public string? DocStateTypeDocumentResultDescription { get; set; }
        public bool DocStateTypeDocumentResultObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentResultReasonMandatory { get; set; }
        public string DocStateTypeDocumentResultCmm { get; set; }
        /// <summary>
        /// These are the same Replicate settings as the Base variant: three ints and one bool.
        /// </summary>
        public int ReplicateItems { get; set; }
        public bool ReplicateAttributes { get; set; }
        public int ReplicateItemsActivities { get; set; }
        public int ReplicateComment { get; set; }
        public string Cmm { get; set; }
        public string? FlowDocument { get; set; }
        public string? DocSubtypeDocumentOriginSubtypeDocument { get; set; }
        public string? DocSubtypeDocumentOriginPrefix { get; set; }
        public string? DocSubtypeDocumentDestinationSubtypeDocument { get; set; }
        public string? DocSubtypeDocumentDestinationPrefix { get; set; }
        public string? DocStateTypeDocumentOriginStateTypeDocument { get; set; }
        public string? DocStateTypeDocumentOriginColor { get; set; }
        public string? DocStateTypeDocumentResultStateTypeDocument { get; set; }
        public string? DocStateTypeDocumentResultColor { get; set; }
    }
}
