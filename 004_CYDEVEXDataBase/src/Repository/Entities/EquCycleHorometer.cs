/*
 * Belongs to one equipment and collects the traceability records that refer to it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquCycleHorometer: EquCycleHorometerObject
{
    public virtual EquEquipment? IdEquipmentNavigation { get; set; }

    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();
}
