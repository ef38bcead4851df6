/*
 * Role entity over ProRoleObject; its ProRoleContact rows each pair this role with a TerContact.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProRole : ProRoleObject
{
    public virtual ICollection<ProRoleContact> ProRoleContact { get; set; } = new List<ProRoleContact>();

    public ProRole() 
        : base()
    {
    }
}
