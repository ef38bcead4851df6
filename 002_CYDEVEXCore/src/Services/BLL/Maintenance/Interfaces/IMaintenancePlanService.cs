/*
 * Maintenance plan contract whose operations take a request and return a response: generating
 * documents by visits, generating a projection, and listing fixed visits.
 */
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;

public interface IMaintenancePlanService
{
    Task<GenerateDocumentsByVisitsResponse> GenerateDocumentsByVisits(GenerateDocumentsByVisitsRequest request);
    Task<GenerateProjectionResponse> GenerateProjection(GenerateProjectionRequest request);
    Task<GetAllVisitsFixedResponse> GetAllVisitsFixed(GetAllVisitsFixedRequest request);
    /// <summary>
    /// Unlike the other three operations, this one takes no request.
    /// </summary>
    Task<GetResourcesToFilterVisitsResponse> GetResourcesToFilterVisits();
}
