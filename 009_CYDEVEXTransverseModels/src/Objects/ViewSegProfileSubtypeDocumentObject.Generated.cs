/*
 * Holds a flat, behaviour-free set of properties that extends
 * ViewSegProfileSubtypeDocumentBaseObject. It adds more SegProfile values, which mirror
 * ViewSegProfileObject, and DocSubtypeDocument values beside IdSubtypeDocument. No inheritance
 * links the two classes, and nothing here checks that the prefixed values belong to the Ids they
 * sit next to.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileSubtypeDocumentObject 
/// </summary>
public class ViewSegProfileSubtypeDocumentObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public string SegProfileDescription { get; set; }
        public bool? SegProfileShowButtons { get; set; }
        public bool? SegProfileForClient { get; set; }
        public bool? SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// Plain int, so an unset value reads as 0, the same as a real 0.
        /// </summary>
        public int DocSubtypeDocumentConsecutive { get; set; }
        public int DocSubtypeDocumentIdTypeDocument { get; set; }
        /// <summary>
        /// These flags are non-nullable bool, so a flag that is never set reads as false. Unlike
        /// the SegProfile bool? members, there is no unknown state.
        /// </summary>
        public bool DocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentAddApplicant { get; set; }
        public bool DocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentValUrgent { get; set; }
        public bool DocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocSubtypeDocumentCloseReq { get; set; }
        public bool DocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// Typed int rather than bool, so values other than 0 and 1 can be stored; the class places
        /// no range on them.
        /// </summary>
        public int DocSubtypeDocumentTypePayment { get; set; }
        public int DocSubtypeDocumentShowPendingDocument { get; set; }
        /// <summary>
        /// Another non-nullable bool, so it reads false until it is set.
        /// </summary>
        public bool DocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentCmm { get; set; }
        public string Cmm { get; set; }
        public string? ProfileSubtypeDocument { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string? DocSubtypeDocumentPrefix { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
