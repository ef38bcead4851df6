/*
 * Links a contact to an equipment item and also records one SegUser with it; all three references
 * are required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerContactEquipment : TerContactEquipmentObject
{
    public virtual TerContact IdContactNavigation { get; set; } = null!;

    public virtual EquEquipment IdEquipmentNavigation { get; set; } = null!;

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
