/*
 * Declares asynchronous access to resources by group, or by group and code, plus one bulk
 * insert-or-update taking a request.
 */
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    public interface IResourcesService
    {
        Task<GetResourceByGroupResponse> GetResourceByGroup(string group);
        Task<GetResourceByGroupAndCodeResponse> GetResourceByGroupAndCode(string group, string code);
        Task BulkInsertUpdate(BulkInsertUpdateResourcesRequest request);
    }
}
