/*
 * Selectable option of a catalog attribute. It is referenced from catalog attribute links,
 * document attributes and equipment attributes, and it also collects the dependency rows linked to
 * it. Each of these collections starts as an empty list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquOptionAttribute: EquOptionAttributeObject
{
    public virtual CatAttribute? IdAttributeNavigation { get; set; }

    public virtual ICollection<CatAttributeOptionAttribute> CatAttributeOptionAttribute { get; set; } = new List<CatAttributeOptionAttribute>();

    public virtual ICollection<DocDocumentAttribute> DocDocumentAttribute { get; set; } = new List<DocDocumentAttribute>();

    public virtual ICollection<EquEquipmentAttribute> EquEquipmentAttribute { get; set; } = new List<EquEquipmentAttribute>();

    public virtual ICollection<EquOptionAttributeDependent> EquOptionAttributeDependent { get; set; } = new List<EquOptionAttributeDependent>();
}
