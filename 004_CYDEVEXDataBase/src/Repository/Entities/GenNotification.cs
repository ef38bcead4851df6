/*
 * Notification sent to a required destination user, with an optional origin user and an optional
 * notification type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenNotification: GenNotificationObject
{
    public virtual GenTypeNotification? IdTypeNotificationNavigation { get; set; }

    public virtual SegUser IdUserDestinationNavigation { get; set; } = null!;

    public virtual SegUser? IdUserOriginNavigation { get; set; }
}
