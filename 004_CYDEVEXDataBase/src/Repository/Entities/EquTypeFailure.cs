/*
 * Failure type lookup that collects the failures belonging to it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquTypeFailure: EquTypeFailureObject
{
    public virtual ICollection<EquFailure> EquFailure { get; set; } = new List<EquFailure>();
}
