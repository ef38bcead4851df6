/*
 * Fetches a report, its origin data entries, and the data each origin yields for one object, each
 * through a configured URL template on DataBaseRepository. The three lookups treat a missing reply
 * differently. The report lookup and the origin list throw a NotFound ApiException on null. The
 * data lookup substitutes a response whose Json is string.Empty.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class ReportRepository
{
    // logger
    private readonly ILogger<ReportRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public ReportRepository(
        ILogger<ReportRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseRepository dataBaseRepository
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cydevexMicroservicesOptions =
            projectSettingsOptions?.Value?.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
    }
    

    /// <summary>
    /// GetByIdFuctionalityAndIdObject
    /// </summary>
    public async Task<RepReportObject> GetByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
    {
        // idFunctionality is format argument 0 and idObject is argument 1, and a null reply
        // becomes NotFound.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetReportByIdFuctionalityAndIdObject, idFunctionality,idObject);
        var response = await _dataBaseRepository.GetOne<RepReportObject>(url);

        return response ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// GetAllOriginsData
    /// </summary>
    public async Task<List<RepOriginDataObject>> GetAllOriginsData(int idReport)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetOriginDataByIdReport, idReport);
        var response = await _dataBaseRepository.GetList<RepOriginDataObject>(url);

        // Only a null list throws; an empty list is returned as is.
        return response ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// GetDataFromOriginData
    /// </summary>
    public async Task<GetDataFromOriginDataResponse> GetDataFromOriginData(int idOriginData, int idObject)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetDataFromOriginData, idOriginData, idObject);
        // Callers never get null here. When no row comes back, Json is string.Empty rather than
        // null, so it can be read without a null check.
        var response = await _dataBaseRepository.GetOne<GetDataFromOriginDataResponse>(url) 
                       ?? new GetDataFromOriginDataResponse
                       {
                           Json = string.Empty
                       };

        return response;
    }
}
