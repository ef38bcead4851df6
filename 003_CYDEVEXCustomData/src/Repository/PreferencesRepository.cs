/*
 * Reads and saves a preference record through DataBaseRepository. The lookup by functionality id
 * and code is built from a URL template, while insert and update are keyed by the "preference"
 * entity name. A null reply from the lookup is passed back unchanged instead of throwing.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class PreferencesRepository
{
    // logger
    private readonly ILogger<PreferencesRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public PreferencesRepository(
        ILogger<PreferencesRepository> logger,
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
    /// GetPreferenceByUserCodeFunctionality
    /// </summary>
    public async Task<SegPreferenceObject> GetByFunctionality(int idFunctionality, string code)
    {
        // idFunctionality fills format argument 0 and code fills argument 1. code is inserted into
        // the URL exactly as given, with no encoding at this point.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetPreferenceByFunctionality, idFunctionality, code);
        var response = await _dataBaseRepository.GetOne<SegPreferenceObject>(url);

        return response;
    }
    
    /// <summary>
    /// Insert
    /// </summary>
    public async Task<SegPreferenceObject> Insert(SegPreferenceObject input)
    {
        // Returns the object sent back by the data layer rather than input, so any values assigned
        // during the insert come from that reply.
        var ent = await _dataBaseRepository.Insert<SegPreferenceObject>(
            "preference", input);

        return ent;
    }
    
    /// <summary>
    /// Update
    /// </summary>
    public async Task<bool> Update(SegPreferenceObject input)
    {
        // The boolean from the data layer's Update goes straight to the caller.
        return await _dataBaseRepository.Update(
            "preference", input);
    }
}
