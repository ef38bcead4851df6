/*
 * Provides read-only lookups of channel-attention records. Every method delegates to the shared
 * DataBaseRepository with the fixed entity key "channel-attention" and asks for one of three
 * result types: OrtChannelAttentionObject for the plain calls, ViewOrtChannelAttentionObject for
 * the Full variants and ViewOrtChannelAttentionBaseObject for the Base variants. Records can be
 * fetched by id, by a list of ids, by code, or as a whole list with an optional keyword.
 * Single-record lookups share one rule: a missing record throws ApiException with NotFound, unless
 * the caller passes nullable true, in which case null comes back. The methods keep no state beyond
 * the injected dependencies, so calls need no particular order.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Runtime.CompilerServices;


namespace CYDEVEX.Core.Services.DAL.Implementations;

public class ChannelAttentionService : IChannelAttentionService
{
    private readonly ILogger<ChannelAttentionService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Every lookup method calls this repository and no other collaborator, always passing the key
    /// "channel-attention" with the requested result type.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Holds the DataBase section of ProjectSettings, resolved once when the service is
    /// constructed.
    /// </summary>
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;
    public ChannelAttentionService(
        ILogger<ChannelAttentionService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options object or a null DataBase section reaches the ArgumentNullException.
        // A null Value or CYDEVEXMicroservices fails earlier, on the member access.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<OrtChannelAttentionObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or less skips the repository and counts as not found. For example,
        // GetById(0) throws NotFound and GetById(-5, true) returns null, both without a query.
        OrtChannelAttentionObject? res = id <= 0 ? null : await _dataBaseRepository.GetById<OrtChannelAttentionObject>("channel-attention", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // When nullable is true, the null-forgiving operator lets null through despite the
        // non-nullable return type, so such callers must check the result.
        return res!;
    }
    public async Task<ViewOrtChannelAttentionObject> GetFullById(int id, bool nullable = false)
    {
        // Uses the same id <= 0 guard and NotFound rule as GetById and differs only in the view
        // type requested.
        ViewOrtChannelAttentionObject? res = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewOrtChannelAttentionObject>("channel-attention", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewOrtChannelAttentionBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewOrtChannelAttentionBaseObject? res = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewOrtChannelAttentionBaseObject>("channel-attention", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<OrtChannelAttentionObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query. Otherwise the ids go to the
        // repository unchanged: no id <= 0 filtering, no duplicate removal and no NotFound check.
        // A null list throws NullReferenceException at ids.Count.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<OrtChannelAttentionObject>("channel-attention", ids) : new List<OrtChannelAttentionObject>();
    }
    public async Task<List<ViewOrtChannelAttentionObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewOrtChannelAttentionObject>("channel-attention", ids) : new List<ViewOrtChannelAttentionObject>();
    }
    public async Task<List<ViewOrtChannelAttentionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewOrtChannelAttentionBaseObject>("channel-attention", ids) : new List<ViewOrtChannelAttentionBaseObject>();
    }

    public async Task<OrtChannelAttentionObject> GetByCode(string code, bool nullable = false)
    {
        // Codes get no guard before the query, so an empty or null code is still sent to the
        // repository, and only its result decides between NotFound and null.
        OrtChannelAttentionObject? res = await _dataBaseRepository.GetByCode<OrtChannelAttentionObject>("channel-attention", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewOrtChannelAttentionObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewOrtChannelAttentionObject? res = await _dataBaseRepository.GetFullByCode<ViewOrtChannelAttentionObject>("channel-attention", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewOrtChannelAttentionBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewOrtChannelAttentionBaseObject? res = await _dataBaseRepository.GetBaseByCode<ViewOrtChannelAttentionBaseObject>("channel-attention", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<OrtChannelAttentionObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword is forwarded as given, null included. Any filtering happens in the
        // repository, and an empty result list does not raise NotFound.
        return await _dataBaseRepository.GetAll<OrtChannelAttentionObject>("channel-attention", cmmKeyword);
    }
    public async Task<List<ViewOrtChannelAttentionObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewOrtChannelAttentionObject>("channel-attention", cmmKeyword);
    }
    public async Task<List<ViewOrtChannelAttentionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewOrtChannelAttentionBaseObject>("channel-attention", cmmKeyword);
    }


}
