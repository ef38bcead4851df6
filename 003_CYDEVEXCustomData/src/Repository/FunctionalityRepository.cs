/*
 * Reads the base projection of a functionality record through the shared DataBaseRepository, keyed
 * by the "functionality" entity name.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class FunctionalityRepository
{
    // logger
    private readonly ILogger<FunctionalityRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public FunctionalityRepository(
        ILogger<FunctionalityRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global,
        DataBaseRepository dataBaseRepository
    )
    {
        // The null checks run at construction, so a misconfigured container fails when the
        // repository is created rather than on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cydevexMicroservicesOptions =
            projectSettingsOptions?.Value?.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
    }
    
    /// <summary>
    /// GetFunctionalityByIdBase
    /// </summary>
    public async Task<ViewGuiFunctionalityBaseObject> GetBaseById(int id)
    {
        // The result of GetBaseById is returned as is. A missing record surfaces however the base
        // helper reports it, with no NotFound mapping here.
        var ent = await _dataBaseRepository.GetBaseById<ViewGuiFunctionalityBaseObject>(
            "functionality", id);

        return ent;
    }
}
