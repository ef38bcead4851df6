/*
 * Holds a shipment record with its mail and parent-record references reduced to codes and display
 * strings. It is a trimmed property set compared with ViewGenRecordShipmentObject and shares no
 * base type with it.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenRecordShipmentBaseObject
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

    /// <summary>
    /// Retry is a plain bool and reads false when unset; it carries no count of attempts.
    /// </summary>
    public bool Retry { get; set; }

    public int IdShipmentMail { get; set; }

    public string GenShipmentMailShipmentMailCode { get; set; }

    /// <summary>
    /// IdRecordShipment pairs with the GenRecordShipmentParent members. As a plain int it cannot be
    /// null and reads 0 when unset.
    /// </summary>
    public int IdRecordShipment { get; set; }

    public string GenRecordShipmentParentRecordShipmentCode { get; set; }

    public string Cmm { get; set; }

    public string RecordShipment { get; set; } = null;

    public string Table { get; set; } = null;

    public string GenShipmentMailShipmentMail { get; set; } = null;

    public string GenRecordShipmentParentRecordShipment { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
