/*
 * Join entity over ProRoleContactObject linking one TerContact to one ProRole; ProRole lists these
 * rows.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProRoleContact : ProRoleContactObject
{
    public virtual TerContact IdContactNavigation { get; set; }

    public virtual ProRole IdRoleNavigation { get; set; }

    public ProRoleContact() 
        : base()
    {
    }
}
