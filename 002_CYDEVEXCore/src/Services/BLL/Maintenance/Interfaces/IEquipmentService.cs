/*
 * Extends the data-layer equipment contract with single and bulk equipment updates, single and
 * bulk traceability inserts, and a component mounting operation that returns equipment.
 */
using static CYDEVEX.Core.Models.MaintenancePlan.MountingComponents;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;

public interface IEquipmentService : Core.Services.DAL.Interfaces.IEquipmentService
{
    Task<bool> Update(EquEquipmentObject input);
    Task<bool> BulkUpdate(List<EquEquipmentObject> input);
    Task<EquTraceabilityObject> InsertTrace(EquTraceabilityObject input);
    Task<List<EquTraceabilityObject>> BulkInsertTrace(List<EquTraceabilityObject> input);
    /// <summary>
    /// Input is the nested type brought in from MountingComponents by the static using.
    /// </summary>
    Task<List<EquEquipmentObject>> MountingComponents(Input input);
}
