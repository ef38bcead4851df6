/*
 * Join record between a failure and a family. Both references are optional.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquFamilyFailure: EquFamilyFailureObject
{
    public virtual EquFailure? IdFailureNavigation { get; set; }

    public virtual GenFamily? IdFamilyNavigation { get; set; }
}
