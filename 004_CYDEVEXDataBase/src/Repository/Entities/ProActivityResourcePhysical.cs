/*
 * Join entity over ProActivityResourcePhysicalObject attaching one ProResourcePhysical to one
 * ProActivity, both of which expose a ProActivityResourcePhysical collection of these rows.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivityResourcePhysical : ProActivityResourcePhysicalObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProResourcePhysical IdResourcePhysicalNavigation { get; set; }

    public ProActivityResourcePhysical() 
        : base()
    {
    }
}
