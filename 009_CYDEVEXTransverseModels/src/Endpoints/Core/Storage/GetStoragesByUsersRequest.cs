/*
 * Carries the user ids whose storages are requested; the list must be set.
 */
using CYDEVEX.Transverse.Models.DTOs;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Storage
{
    public class GetStoragesByUsersRequest
    {
        public required List<int> IdsUsers { get; set; }
    }
}
