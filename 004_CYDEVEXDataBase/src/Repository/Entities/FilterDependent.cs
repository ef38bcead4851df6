/*
 * Pairs two Columns rows, one dependent and one independent. Both references are optional.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class FilterDependent: FilterDependentObject
{
    public virtual Columns? IdColumnDependentNavigation { get; set; }

    public virtual Columns? IdColumnIndependentNavigation { get; set; }
}
