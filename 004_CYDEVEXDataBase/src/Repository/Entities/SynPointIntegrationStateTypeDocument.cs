/*
 * Link row joining one SynPointIntegration to one DocStateTypeDocument; both references are
 * non-nullable and start as null!.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynPointIntegrationStateTypeDocument : SynPointIntegrationStateTypeDocumentObject
{
    public virtual DocStateTypeDocument IdStateTypeDocumentNavigation { get; set; } = null!;

    public virtual SynPointIntegration IdPointIntegrationNavigation { get; set; } = null!;
}
