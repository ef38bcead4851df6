/*
 * Join record linking a form to a catalog equipment entry. Both sides are optional.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenFormCatalogEquipment: GenFormCatalogEquipmentObject
{
    public virtual CatCatalogEquipment? IdCatalogEquipmentNavigation { get; set; }

    public virtual GenForm? IdFormNavigation { get; set; }
}
