/*
 * Three-way link: one SegUser, one CatCatalogEquipment and one GenTypeService, all non-nullable
 * references, added to its base type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegUserCatalogEquipment : SegUserCatalogEquipmentObject
{
    public virtual CatCatalogEquipment IdCatalogEquipmentNavigation { get; set; } = null!;

    public virtual GenTypeService IdTypeServiceNavigation { get; set; }=null!;

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
