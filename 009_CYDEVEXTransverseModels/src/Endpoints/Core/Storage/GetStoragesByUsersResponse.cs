/*
 * Returns storages as GenStorageDTO records, reusing the shared DTO shape instead of an
 * endpoint-specific class.
 */
using CYDEVEX.Transverse.Models.DTOs;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Storage
{
    public class GetStoragesByUsersResponse
    {
        public required List<GenStorageDTO> Storages { get; set; }
    }
}
