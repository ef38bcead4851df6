/*
 * Carries the storage ids to search; initializers must set the list.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Catalog
{
    public class GetCatalogsByStoragesRequest
    {
        public required List<int> IdsStorage { get; set; }
    }
}
