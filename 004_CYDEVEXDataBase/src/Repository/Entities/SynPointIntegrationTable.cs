/*
 * Table entry belonging to one required SynPointIntegration, listed under its
 * SynPointIntegrationTable.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynPointIntegrationTable : SynPointIntegrationTableObject
{

    public virtual SynPointIntegration IdPointIntegrationNavigation { get; set; } = null!;
}
