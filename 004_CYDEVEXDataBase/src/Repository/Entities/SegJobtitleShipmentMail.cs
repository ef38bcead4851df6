/*
 * Joins a SegJobtitle to a GenShipmentMail, adding two non-nullable navigation references on top
 * of its base type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegJobtitleShipmentMail : SegJobtitleShipmentMailObject
{
    public virtual SegJobtitle IdJobtitleNavigation { get; set; } = null!;

    public virtual GenShipmentMail IdShipmentMailNavigation { get; set; } = null!;
}
