/*
 * Equipment state lookup. It collects the equipment, events and rental history rows that refer to
 * this state, and each collection starts empty.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquStateEquipment: EquStateEquipmentObject
{
    public virtual ICollection<AlqHistoricalRental> AlqHistoricalRental { get; set; } = new List<AlqHistoricalRental>();

    public virtual ICollection<DisEvent> DisEvent { get; set; } = new List<DisEvent>();

    public virtual ICollection<EquEquipment> EquEquipment { get; set; } = new List<EquEquipment>();
}
