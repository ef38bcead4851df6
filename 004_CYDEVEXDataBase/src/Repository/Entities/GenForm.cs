/*
 * Form definition with a required destination table, optional attribute settings and a
 * self-reference that builds a tree of forms. It owns its detail fields, catalog-equipment links,
 * functionalities, profile links and child forms. The collections start empty, while the required
 * references start null until set.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenForm: GenFormObject
{
    public virtual GenSettingAttributes? IdSettingAttributesNavigation { get; set; }

    public virtual GenForm IdFormNavigation { get; set; } = null!;

    public virtual Tables IdTableDestinationNavigation { get; set; } = null!;

    public virtual ICollection<GenDetailForm> GenDetailForm { get; set; } = new List<GenDetailForm>();

    public virtual ICollection<GenFormCatalogEquipment> GenFormCatalogEquipment { get; set; } = new List<GenFormCatalogEquipment>();

    public virtual ICollection<GuiFunctionality> GuiFunctionality { get; set; } = new List<GuiFunctionality>();

    public virtual ICollection<GenForm> InverseIdFormNavigation { get; set; } = new List<GenForm>();

    public virtual ICollection<SegProfileForm> SegProfileForm { get; set; } = new List<SegProfileForm>();
}
