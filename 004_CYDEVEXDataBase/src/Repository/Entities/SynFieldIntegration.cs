/*
 * Field belonging to one required SynPointIntegration, listed in that point's SynFieldIntegration
 * collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynFieldIntegration : SynFieldIntegrationObject
{

    public virtual SynPointIntegration IdPointIntegrationNavigation { get; set; } = null!;
}
