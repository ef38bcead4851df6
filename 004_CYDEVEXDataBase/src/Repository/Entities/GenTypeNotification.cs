/*
 * Notification-type entity over GenTypeNotificationObject with GenActionNotification and
 * GenNotification collections that start as empty lists, so a new instance accepts additions
 * without a null check.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenTypeNotification : GenTypeNotificationObject
{
    public virtual ICollection<GenActionNotification> GenActionNotification { get; set; } = new List<GenActionNotification>();

    public virtual ICollection<GenNotification> GenNotification { get; set; } = new List<GenNotification>();

    public GenTypeNotification() 
        : base()
    {
    }
}
