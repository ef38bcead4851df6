/*
 * Holds a shipment record with the full shipment-mail columns under GenShipmentMail and the parent
 * record's columns under GenRecordShipmentParent. It is a plain auto-property bag with no logic.
 * Compared with ViewGenRecordShipmentBaseObject, it adds the mail settings, the parent's own
 * Retry, ids and Cmm, and two extra Table strings.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenRecordShipmentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string RecordShipmentCode { get; set; }

    public bool Retry { get; set; }

    public int IdShipmentMail { get; set; }

    public string GenShipmentMailShipmentMailCode { get; set; }

    /// <summary>
    /// Strategy, report, subtype and state ids are plain ints and read 0 when unset. This type
    /// gives no meaning to any particular value.
    /// </summary>
    public int GenShipmentMailStrategy { get; set; }

    public int GenShipmentMailIdReport { get; set; }

    public string GenShipmentMailMailAdditional { get; set; }

    public string GenShipmentMailTemplateAttach { get; set; }

    public int GenShipmentMailIdSubtypeDocument { get; set; }

    public int GenShipmentMailIdStateTypeDocument { get; set; }

    /// <summary>
    /// Message count, time per message and retry amount are independent ints; nothing here checks
    /// them against each other or against Retry.
    /// </summary>
    public int GenShipmentMailAmountMessages { get; set; }

    public int GenShipmentMailTimeByMessages { get; set; }

    public int GenShipmentMailAmountRetry { get; set; }

    /// <summary>
    /// AttachFile and IdSenderMail are nullable, so "not set" reads null rather than 0.
    /// </summary>
    public int? GenShipmentMailAttachFile { get; set; }

    public int? GenShipmentMailIdSenderMail { get; set; }

    public string GenShipmentMailCmm { get; set; }

    public int IdRecordShipment { get; set; }

    public string GenRecordShipmentParentRecordShipmentCode { get; set; }

    public bool GenRecordShipmentParentRetry { get; set; }

    public int GenRecordShipmentParentIdShipmentMail { get; set; }

    /// <summary>
    /// The parent's own IdRecordShipment lets a caller walk one more level up the chain; this type
    /// holds only that id, not the grandparent record.
    /// </summary>
    public int GenRecordShipmentParentIdRecordShipment { get; set; }

    public string GenRecordShipmentParentCmm { get; set; }

    public string Cmm { get; set; }
    
    public string RecordShipment { get; set; } = null;

    /// <summary>
    /// Each of the three Table strings starts null and belongs to its own prefix: the record, the
    /// mail and the parent.
    /// </summary>
    public string Table { get; set; } = null;

    public string GenShipmentMailShipmentMail { get; set; } = null;

    public string GenShipmentMailTable { get; set; } = null;

    public string GenRecordShipmentParentRecordShipment { get; set; } = null;

    public string GenRecordShipmentParentTable { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
