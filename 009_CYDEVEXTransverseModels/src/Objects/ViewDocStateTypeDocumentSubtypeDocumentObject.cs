/*
 * Flat view row that joins a state of a document type, a document subtype and a destination state
 * into one object with no behaviour. Columns of the first state carry the DocStateTypeDocument
 * prefix, the subtype's columns carry DocSubtypeDocument, and the destination state's columns
 * carry DocStateTypeDocumentDestination, each group beside the Id that selects it. Setting one
 * property never touches another, so the groups agree with their Ids only as far as whatever fills
 * the row makes them agree.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentSubtypeDocumentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    /// <summary>
    /// None of this group's non-string columns is nullable, so when left unset this Id reads 0 and
    /// the flags and numbers after it read false or 0, the same as stored zeros.
    /// </summary>
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public bool DocStateTypeDocumentAffectsIndicator { get; set; }

    public bool DocStateTypeDocumentEditDocument { get; set; }

    public int DocStateTypeDocumentOrder { get; set; }

    public bool DocStateTypeDocumentCanReturn { get; set; }

    public bool DocStateTypeDocumentAffectsInventory { get; set; }

    public int DocStateTypeDocumentIdTypeDocument { get; set; }

    public string DocStateTypeDocumentDescription { get; set; }

    public bool DocStateTypeDocumentObservationsMandatory { get; set; }

    public bool DocStateTypeDocumentReasonMandatory { get; set; }

    public string DocStateTypeDocumentCmm { get; set; }
	
	public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int DocSubtypeDocumentConsecutive { get; set; }

    public int DocSubtypeDocumentIdTypeDocument { get; set; }

    public bool DocSubtypeDocumentSchedulePlanned { get; set; }

    public bool DocSubtypeDocumentAddApplicant { get; set; }

    public bool DocSubtypeDocumentSeeCenterCost { get; set; }

    public bool DocSubtypeDocumentSeeIncoterm { get; set; }

    public bool DocSubtypeDocumentValUrgent { get; set; }

    public bool DocSubtypeDocumentBlockDispatch { get; set; }

    public bool DocSubtypeDocumentCloseReq { get; set; }

    public bool DocSubtypeDocumentExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool like their
    /// neighbours, so they can hold more than two values.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }

    public int DocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocSubtypeDocumentAmountAssistant { get; set; }

     public bool DocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string DocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// The destination group repeats the DocStateTypeDocument group column for column and in the
    /// same order, twelve counting its Id, plus its own name and colour strings further down, so a
    /// column added to one state group usually belongs in the other as well.
    /// </summary>
    public int IdStateTypeDocumentDestination { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocumentCode { get; set; }

    public bool DocStateTypeDocumentDestinationAffectsIndicator { get; set; }

    public bool DocStateTypeDocumentDestinationEditDocument { get; set; }

    public int DocStateTypeDocumentDestinationOrder { get; set; }

    public bool DocStateTypeDocumentDestinationCanReturn { get; set; }

    public bool DocStateTypeDocumentDestinationAffectsInventory { get; set; }

    public int DocStateTypeDocumentDestinationIdTypeDocument { get; set; }

    public string DocStateTypeDocumentDestinationDescription { get; set; }

    public bool DocStateTypeDocumentDestinationObservationsMandatory { get; set; }

    public bool DocStateTypeDocumentDestinationReasonMandatory { get; set; }

    public string DocStateTypeDocumentDestinationCmm { get; set; }

    public double TimeOfExecution { get; set; }

    public string Cmm { get; set; }
	
	/// <summary>
	/// These initialisers set null, which is already the default for a string property, so they
	/// change nothing; the strings above without one start null too.
	/// </summary>
	public string StateTypeDocumentSubtypeDocument  { get; set; }= null;
	
	public string DocStateTypeDocumentStateTypeDocument  { get; set; }= null;
	
	public string DocStateTypeDocumentColor  { get; set; }= null;
	
	public string DocSubtypeDocumentSubtypeDocument  { get; set; }= null;
	
	public string DocSubtypeDocumentPrefix  { get; set; }= null;
	
	public string DocStateTypeDocumentDestinationStateTypeDocument  { get; set; }= null;
	
	public string DocStateTypeDocumentDestinationColor  { get; set; }= null;
	
	public string SpFinalexecution  { get; set; }= null;
	
	public string Multicompany  { get; set; }= null;
}
