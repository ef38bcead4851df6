/*
 * Session-group entity over ProGroupSessionObject; ProSessionActivity rows point to it through
 * IdGroupSessionNavigation and are gathered here.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProGroupSession : ProGroupSessionObject
{
    public virtual ICollection<ProSessionActivity> ProSessionActivity { get; set; } = new List<ProSessionActivity>();

    public ProGroupSession() 
        : base()
    {
    }
}
