/*
 * Notification action with a required notification type and an optional integration point.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenActionNotification: GenActionNotificationObject
{
    public virtual SynPointIntegration? IdPointIntegrationNavigation { get; set; }

    public virtual GenTypeNotification IdTypeNotificationNavigation { get; set; } = null!;
}
