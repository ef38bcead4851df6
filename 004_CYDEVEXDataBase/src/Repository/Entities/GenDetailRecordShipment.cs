/*
 * Detail row of a shipment record, which is required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenDetailRecordShipment: GenDetailRecordShipmentObject
{
    public virtual GenRecordShipment IdRecordShipmentNavigation { get; set; } = null!;
}
