/*
 * Models a storage entity over GenStorageObject: one TerBranch reference plus collections of
 * catalog entries, document transfers, document items and user links, each starting as an empty
 * list.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenStorage : GenStorageObject
{
    public virtual TerBranch IdBranchNavigation { get; set; }

    public virtual ICollection<CatCatalogStorage> CatCatalogStorage { get; set; } = new List<CatCatalogStorage>();

    /// <summary>
    /// Transfers appear twice, once per end, so the destination and origin links to this storage
    /// are navigated separately.
    /// </summary>
    public virtual ICollection<DocDocumentTransfer> DocDocumentTransferIdStorageDestinationNavigation { get; set; } = new List<DocDocumentTransfer>();

    public virtual ICollection<DocDocumentTransfer> DocDocumentTransferIdStorageOriginNavigation { get; set; } = new List<DocDocumentTransfer>();

    public virtual ICollection<DocItemDocument> DocItemDocument { get; set; } = new List<DocItemDocument>();

    public virtual ICollection<GenStorageUser> GenStorageUser { get; set; } = new List<GenStorageUser>();

    public GenStorage() 
        : base()
    {
    }
}
