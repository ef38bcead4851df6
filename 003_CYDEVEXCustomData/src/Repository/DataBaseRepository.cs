using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.CustomData.Repository;

/// <summary>
/// Shares one set of authorization headers, read from Global at construction, across all database
/// calls made through this instance.
/// </summary>
public class DataBaseRepository : BaseDataBase
{
    private readonly Global _global;
    
    public DataBaseRepository(
        ILogger<DataBaseRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global
    ) : base(dataBaseHttpService, global?.GetAuthorizationHeaders())
    {
        _global = global ?? throw new ArgumentNullException(nameof(global));
    }
    
    /// <summary>
    /// Exposes the request's Global so callers can reach it without injecting it again.
    /// </summary>
    public Global GetGlobal()
    {
        return _global;
    }
}
