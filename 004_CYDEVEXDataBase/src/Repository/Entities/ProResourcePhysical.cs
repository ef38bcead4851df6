/*
 * Physical-resource entity over ProResourcePhysicalObject that can reference a CatCatalog item and
 * an EquEquipment, and is joined to activities through ProActivityResourcePhysical rows.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProResourcePhysical : ProResourcePhysicalObject
{
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    public virtual EquEquipment IdEquipmentNavigation { get; set; }

    public virtual ICollection<ProActivityResourcePhysical> ProActivityResourcePhysical { get; set; } = new List<ProActivityResourcePhysical>();

    public ProResourcePhysical() 
        : base()
    {
    }
}
