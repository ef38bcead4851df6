/*
 * Ties a maintenance routine catalog entry and a third party to a set of work-order links. The
 * link collection starts as an empty list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquBell: EquBellObject
{
    public virtual CatCatalogMaintenanceroutine? IdCatalogMaintenanceroutineNavigation { get; set; }

    public virtual TerThird? IdThirdNavigation { get; set; }

    public virtual ICollection<EquBellDocumentWorkorder> EquBellDocumentWorkorder { get; set; } = new List<EquBellDocumentWorkorder>();
}
