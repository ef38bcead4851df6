/*
 * Ties an equipment to a work-order document. Both references are optional.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquOverhall: EquOverhallObject
{
    public virtual DocDocumentWorkorder? IdDocumentWorkorderNavigation { get; set; }

    public virtual EquEquipment? IdEquipmentNavigation { get; set; }
}
