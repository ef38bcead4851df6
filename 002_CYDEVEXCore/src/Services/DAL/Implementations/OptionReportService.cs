/*
 * Serves option-report records by forwarding each read to the shared DataBaseRepository under the
 * fixed key "option-report". The type argument chooses which shape comes back: the plain
 * RepOptionReportObject, the ViewRepOptionReportObject from the Full calls, or the
 * ViewRepOptionReportBaseObject from the Base calls. Single-record reads by id or code raise
 * ApiException with NotFound when the repository yields null, unless the caller passes nullable as
 * true and accepts a null result. Set reads skip the repository entirely for an empty id list, and
 * the GetAll family returns whatever the repository finds for the keyword. The constructor must
 * succeed first, since every read goes through the repository it stores.
 */
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class OptionReportService : IOptionReportService
{
    private readonly ILogger<OptionReportService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Holds the DataBase section of the project settings; the constructor either leaves it
    /// non-null or throws.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;
    protected readonly DataBaseRepository _dataBaseRepository;

    public OptionReportService(
        ILogger<OptionReportService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The null-conditional only protects against a null options wrapper. If Value or
        // CYDEVEXMicroservices is null, this line throws NullReferenceException instead of
        // ArgumentNullException.
        var projectSettings = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
        if (projectSettings is null)
            throw new ArgumentNullException(nameof(projectSettingsOptions));
        _cydevexDataBaseOptions = projectSettings;
    }

    /// <summary>
    /// A non-positive id skips the repository and yields null, so GetById(0) throws NotFound while
    /// GetById(0, true) returns null; a positive id that matches nothing ends the same way.
    /// </summary>
    public async Task<RepOptionReportObject> GetById(int id, bool nullable = false)
    {
        // The ! after the await only quiets the compiler's null analysis and adds no runtime
        // check, which is why the null test below is still needed.
        RepOptionReportObject item = (id > 0) ? (await _dataBaseRepository.GetById<RepOptionReportObject>(
            "option-report",
            id))! : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// Same id guard and NotFound rule as GetById, but the repository is asked for the Full shape.
    /// </summary>
    public async Task<ViewRepOptionReportObject> GetFullById(int id, bool nullable = false)
    {
        ViewRepOptionReportObject item = (id > 0) ? (await _dataBaseRepository.GetFullById<ViewRepOptionReportObject>(
            "option-report",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOptionReportBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewRepOptionReportBaseObject item = (id > 0) ? (await _dataBaseRepository.GetBaseById<ViewRepOptionReportBaseObject>(
            "option-report",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// An empty list returns a fresh empty list without touching the repository; a null list throws
    /// NullReferenceException at ids.Count, before any lookup.
    /// </summary>
    public async Task<List<RepOptionReportObject>> GetSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<RepOptionReportObject>(
            "option-report",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewRepOptionReportObject>> GetFullSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewRepOptionReportObject>(
            "option-report",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewRepOptionReportBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewRepOptionReportBaseObject>(
            "option-report",
            ids)) : new();
        return items;
    }

    /// <summary>
    /// Unlike the id reads, the code is not checked here, so a null or empty code is handed to the
    /// repository and only a null result triggers NotFound.
    /// </summary>
    public async Task<RepOptionReportObject> GetByCode(string code, bool nullable = false)
    {
        RepOptionReportObject item = (await _dataBaseRepository.GetByCode<RepOptionReportObject>(
            "option-report",
            code))!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOptionReportObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewRepOptionReportObject item = (await _dataBaseRepository.GetFullByCode<ViewRepOptionReportObject>(
            "option-report",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewRepOptionReportBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewRepOptionReportBaseObject item = (await _dataBaseRepository.GetBaseByCode<ViewRepOptionReportBaseObject>(
            "option-report",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// No NotFound check applies to the GetAll reads: the repository's list, empty or not, is
    /// returned as is, and a null cmmKeyword is passed through unchanged.
    /// </summary>
    public async Task<List<RepOptionReportObject>> GetAll(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAll<RepOptionReportObject>(
            "option-report",
            cmmKeyword);
        return  items;
    }

    public async Task<List<ViewRepOptionReportObject>> GetAllFull(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllFull<ViewRepOptionReportObject>(
            "option-report",
            cmmKeyword);
        return items;
    }

    public async Task<List<ViewRepOptionReportBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllBase<ViewRepOptionReportBaseObject>(
            "option-report",
            cmmKeyword);
        return items;
    }
}
