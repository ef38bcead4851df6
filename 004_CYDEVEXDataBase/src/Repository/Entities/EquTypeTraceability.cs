/*
 * Traceability type lookup that collects the traceability rows classified under it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquTypeTraceability: EquTypeTraceabilityObject
{
    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();
}
