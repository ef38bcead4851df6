/*
 * Shipment record belonging to a required mail shipment. It is linked to its own type through
 * IdRecordShipmentNavigation and its inverse to form a tree, and it owns its detail rows.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenRecordShipment: GenRecordShipmentObject
{
    public virtual GenShipmentMail IdShipmentMailNavigation { get; set; } = null!;

    public virtual GenRecordShipment IdRecordShipmentNavigation { get; set; } = null!;

    public virtual ICollection<GenDetailRecordShipment> GenDetailRecordShipment { get; set; } = new List<GenDetailRecordShipment>();

    public virtual ICollection<GenRecordShipment> InverseIdRecordShipmentNavigation { get; set; } = new List<GenRecordShipment>();
}
