/*
 * Extends BaseDataBase with the HTTP service and the authorization headers taken from Global. It
 * adds PATCH and PUT calls that accept a single expected status as success. The other repositories
 * call its inherited read and write helpers.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Repository;

public class DataBaseRepository : BaseDataBase
{
    private readonly Global _global;
    private readonly DataBaseHttpService _dataBaseHttpService;
    
    /// <summary>
    /// The headers handed to the base class are read once, here. Send reads them again from Global
    /// on every call.
    /// </summary>
    public DataBaseRepository(
        ILogger<DataBaseRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global
    ) : base(dataBaseHttpService, global?.GetAuthorizationHeaders())
    {
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
    }

    /// <summary>
    /// Sends a PATCH; only the given status counts as success, any other throws.
    /// </summary>
    public async Task Patch(string url, StatusCodeEnum statusCode, object content = null) => await Send(HttpMethod.Patch, url, statusCode, content);

    /// <summary>
    /// Sends a PUT; only the given status counts as success, any other throws.
    /// </summary>
    public async Task Put(string url, StatusCodeEnum statusCode, object content = null) => await Send(HttpMethod.Put, url, statusCode, content);

    private async Task Send(HttpMethod httpMethod, string url, StatusCodeEnum statusCode, object content)
    {
        // The expected status is passed as the only accepted code. The check below throws an
        // ApiException carrying the returned status and message when they differ, for example when
        // OK is expected but NotFound comes back.
        var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(url, httpMethod, [statusCode], content, _global.GetAuthorizationHeaders());
        if (response.StatusCode != (int)statusCode)
            throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
    }
    
    public Global GetGlobal()
    {
        return _global;
    }
}
