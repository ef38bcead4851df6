/*
 * Record tied to one required SynPointIntegration, listed in that point's SegRecordIntegration
 * collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegRecordIntegration : SegRecordIntegrationObject
{
    public virtual SynPointIntegration IdPointIntegrationNavigation { get; set; } = null!;
}
