/*
 * Reads option-response records through the shared DataBaseRepository, always naming the resource
 * "option-response" and letting the type argument decide the shape. Plain reads return
 * DocOptionResponseObject, Full reads return ViewDocOptionResponseObject and Base reads return
 * ViewDocOptionResponseBaseObject. Lookups of one record by id or by code turn a null repository
 * result into ApiException with NotFound, and the nullable flag is the opt-out that lets null
 * reach the caller. Lookups by a list of ids return an empty list at once when given none, and the
 * GetAll reads pass an optional keyword through. No method keeps state between calls; all share
 * the fields set once by the constructor.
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

public class OptionResponseService : IOptionResponseService
{
    private readonly ILogger<OptionResponseService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBase _cydevexDataBaseOptions;
    /// <summary>
    /// Every read below goes through this one repository instance; none of the methods open their
    /// own data access.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;

    public OptionResponseService(
        ILogger<OptionResponseService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper or a null DataBase section raises ArgumentNullException. A
        // null Value or CYDEVEXMicroservices fails here with NullReferenceException.
        var projectSettings = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase;
        if (projectSettings is null)
            throw new ArgumentNullException(nameof(projectSettingsOptions));
        _cydevexDataBaseOptions = projectSettings;
    }

    /// <summary>
    /// Ids of 0 or less never reach the repository: for id -3 the item is null, so the default call
    /// throws NotFound and only nullable true gets null back.
    /// </summary>
    public async Task<DocOptionResponseObject> GetById(int id, bool nullable = false)
    {
        DocOptionResponseObject item = (id > 0) ? (await _dataBaseRepository.GetById<DocOptionResponseObject>(
            "option-response",
            id))! : null!;
        // With nullable set, null comes back both for a non-positive id and for an id the
        // repository did not find, so callers cannot tell the two apart.
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewDocOptionResponseObject> GetFullById(int id, bool nullable = false)
    {
        ViewDocOptionResponseObject item = (id > 0) ? (await _dataBaseRepository.GetFullById<ViewDocOptionResponseObject>(
            "option-response",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewDocOptionResponseBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewDocOptionResponseBaseObject item = (id > 0) ? (await _dataBaseRepository.GetBaseById<ViewDocOptionResponseBaseObject>(
            "option-response",
            id)!) : null!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// Count is read before anything else, so ids must not be null; with Count 0 a new empty list
    /// is returned and the repository is not called.
    /// </summary>
    public async Task<List<DocOptionResponseObject>> GetSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<DocOptionResponseObject>(
            "option-response",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewDocOptionResponseObject>> GetFullSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewDocOptionResponseObject>(
            "option-response",
            ids)) : new();
        return items;
    }

    public async Task<List<ViewDocOptionResponseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var items = ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewDocOptionResponseBaseObject>(
            "option-response",
            ids)) : new();
        return items;
    }

    /// <summary>
    /// No guard precedes the call: any code string, including null or empty, goes to the
    /// repository, and the NotFound rule below is the only check.
    /// </summary>
    public async Task<DocOptionResponseObject> GetByCode(string code, bool nullable = false)
    {
        DocOptionResponseObject item = (await _dataBaseRepository.GetByCode<DocOptionResponseObject>(
            "option-response",
            code))!;
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewDocOptionResponseObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewDocOptionResponseObject item = (await _dataBaseRepository.GetFullByCode<ViewDocOptionResponseObject>(
            "option-response",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    public async Task<ViewDocOptionResponseBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewDocOptionResponseBaseObject item = (await _dataBaseRepository.GetBaseByCode<ViewDocOptionResponseBaseObject>(
            "option-response",
            code)!);
        if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return item;
    }

    /// <summary>
    /// The list comes straight from the repository with no NotFound check, so an unmatched keyword
    /// is not an error here.
    /// </summary>
    public async Task<List<DocOptionResponseObject>> GetAll(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAll<DocOptionResponseObject>(
            "option-response",
            cmmKeyword);
        return  items;
    }

    public async Task<List<ViewDocOptionResponseObject>> GetAllFull(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllFull<ViewDocOptionResponseObject>(
            "option-response",
            cmmKeyword);
        return items;
    }

    public async Task<List<ViewDocOptionResponseBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        var items = await _dataBaseRepository.GetAllBase<ViewDocOptionResponseBaseObject>(
            "option-response",
            cmmKeyword);
        return items;
    }
}
