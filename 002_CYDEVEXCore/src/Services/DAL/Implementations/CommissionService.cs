/*
 * Serves read-only queries for commission records through the shared DataBaseRepository, always
 * under the entity key "commission". Each query comes in three shapes: ComCommissionObject,
 * ViewComCommissionObject for the Full methods and ViewComCommissionBaseObject for the Base
 * methods. By-id and by-code lookups turn a missing record into ApiException NotFound, unless
 * nullable is true, in which case they return null. Set lookups take a list of ids, and the GetAll
 * family takes an optional keyword. No state changes after construction, so the methods may be
 * called in any order.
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

public class CommissionService : ICommissionService
{
    private readonly ILogger<CommissionService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Receives every query in this class, keyed by "commission" and typed by the requested object
    /// shape.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Keeps the DataBase section from ProjectSettings as read at construction.
    /// </summary>
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;
    public CommissionService(
        ILogger<CommissionService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options object or a null DataBase section becomes ArgumentNullException. A
        // null Value or CYDEVEXMicroservices throws from the member access instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<ComCommissionObject> GetById(int id, bool nullable = false)
    {
        // A non-positive id never reaches the database and is handled as a missing record.
        // GetById(-1) throws NotFound, while GetById(-1, true) returns null.
        ComCommissionObject? res = id <= 0 ? null : await _dataBaseRepository.GetById<ComCommissionObject>("commission", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // The ! only silences the nullable warning. With nullable true the caller can receive
        // null, so it must check the result.
        return res!;
    }
    public async Task<ViewComCommissionObject> GetFullById(int id, bool nullable = false)
    {
        ViewComCommissionObject? res = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewComCommissionObject>("commission", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewComCommissionBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Follows the same guard and NotFound rule as GetById, with the Base view type.
        ViewComCommissionBaseObject? res = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewComCommissionBaseObject>("commission", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<ComCommissionObject>> GetSetByIds(List<int> ids)
    {
        // A zero-length list short-circuits to a new empty list. Any other list is passed through
        // as is, so duplicates or ids below one reach the repository. A null list throws at
        // ids.Count.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ComCommissionObject>("commission", ids) : new List<ComCommissionObject>();
    }
    public async Task<List<ViewComCommissionObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewComCommissionObject>("commission", ids) : new List<ViewComCommissionObject>();
    }
    public async Task<List<ViewComCommissionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewComCommissionBaseObject>("commission", ids) : new List<ViewComCommissionBaseObject>();
    }

    public async Task<ComCommissionObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, no input check runs first, so a blank or null code goes straight
        // to the repository.
        ComCommissionObject? res = await _dataBaseRepository.GetByCode<ComCommissionObject>("commission", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewComCommissionObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewComCommissionObject? res = await _dataBaseRepository.GetFullByCode<ViewComCommissionObject>("commission", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewComCommissionBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewComCommissionBaseObject? res = await _dataBaseRepository.GetBaseByCode<ViewComCommissionBaseObject>("commission", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<ComCommissionObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword is handed over unchanged. An empty result comes back as returned, with no
        // NotFound.
        return await _dataBaseRepository.GetAll<ComCommissionObject>("commission", cmmKeyword);
    }
    public async Task<List<ViewComCommissionObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewComCommissionObject>("commission", cmmKeyword);
    }
    public async Task<List<ViewComCommissionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewComCommissionBaseObject>("commission", cmmKeyword);
    }


}
