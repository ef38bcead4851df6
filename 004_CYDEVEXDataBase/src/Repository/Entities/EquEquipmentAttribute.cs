using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Sets an attribute on an equipment, optionally picking one of the predefined options. All three
/// references may be null.
/// </summary>
public class EquEquipmentAttribute: EquEquipmentAttributeObject
{
    public virtual CatAttribute? IdAttributeNavigation { get; set; }

    public virtual EquEquipment? IdEquipmentNavigation { get; set; }

    public virtual EquOptionAttribute? IdOptionAttributeNavigation { get; set; }
}
