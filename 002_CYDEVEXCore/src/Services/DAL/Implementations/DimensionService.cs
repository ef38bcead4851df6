/*
 * Reads dimension records through the shared DataBaseRepository under the "dimension" resource
 * name, in three shapes: the plain CatDimensionObject, a full view and a base view. Single-record
 * lookups by id or code throw ApiException with NotFound when nothing comes back, unless the
 * caller passes nullable as true and gets a null instead. Set and list lookups never raise
 * NotFound themselves, and they return an empty list for an empty id list. Each method makes at
 * most one repository call, so no call order is needed.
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

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class DimensionService : IDimensionService
{
    #region Constructor

    private readonly ILogger<DimensionService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Every query in this class goes through this one repository instance. The first argument
    /// picks the resource, and the generic argument picks the shape that is returned.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DimensionService(ILogger<DimensionService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The dependencies are checked in order, so a null logger is reported before a null mapper
        // even if both are missing.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Both a null options wrapper and a null DataBase section end in the same
        // ArgumentNullException. A null Value or CYDEVEXMicroservices would throw
        // NullReferenceException here instead.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region By id

    public async Task<CatDimensionObject?> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository: it becomes null and then falls into
        // the NotFound check. So GetById(0) throws, while GetById(0, true) returns null.
        var dimension = id > 0 ? await _dataBaseRepository.GetById<CatDimensionObject>("dimension", id) : null;
        // nullable only changes how a missing record is reported; a record that is found is
        // returned the same way in both cases.
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    public async Task<ViewCatDimensionObject?> GetFullById(int id, bool nullable = false)
    {
        // This uses the same guard and NotFound rule as GetById, but the repository maps into the
        // full view type ViewCatDimensionObject.
        var dimension = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatDimensionObject>("dimension", id) : null;
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    public async Task<ViewCatDimensionBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // This is the base-view variant of the same lookup. A negative id such as -5 again skips
        // the call and yields NotFound unless nullable is true.
        var dimension = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatDimensionBaseObject>("dimension", id) : null;
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    public async Task<List<CatDimensionObject>> GetSetByIds(List<int> ids)
    {
        // An empty list gives a new empty list without a repository call, while a null list throws
        // NullReferenceException on Count before any query. Ids are passed on unchanged, so
        // duplicates or non-positive ids reach the repository as given.
        var dimensions = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatDimensionObject>("dimension", ids) : [];
        return dimensions;
    }

    public async Task<List<ViewCatDimensionObject>> GetFullSetByIds(List<int> ids)
    {
        var dimensions = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatDimensionObject>("dimension", ids) : [];
        return dimensions;
    }

    public async Task<List<ViewCatDimensionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var dimensions = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatDimensionBaseObject>("dimension", ids) : [];
        return dimensions;
    }

    #endregion

    #region By code

    public async Task<CatDimensionObject?> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups there is no local guard here. Any code, including null or empty,
        // is sent to the repository, and only a null result leads to NotFound.
        var dimension = await _dataBaseRepository.GetByCode<CatDimensionObject>("dimension", code);
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    public async Task<ViewCatDimensionObject?> GetFullByCode(string code, bool nullable = false)
    {
        var dimension = await _dataBaseRepository.GetFullByCode<ViewCatDimensionObject>("dimension", code);
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    public async Task<ViewCatDimensionBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        var dimension = await _dataBaseRepository.GetBaseByCode<ViewCatDimensionBaseObject>("dimension", code);
        if (dimension == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return dimension;
    }

    #endregion

    #region All

    public async Task<List<CatDimensionObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword is passed on unchanged, so the default null goes to the repository as is. Any
        // filtering by it happens in that call.
        var dimensions = await _dataBaseRepository.GetAll<CatDimensionObject>("dimension", cmmKeyword);
        return dimensions;
    }

    public async Task<List<ViewCatDimensionObject>> GetAllFull(string? cmmKeyword = null)
    {
        var dimensions = await _dataBaseRepository.GetAllFull<ViewCatDimensionObject>("dimension", cmmKeyword);
        return dimensions;
    }

    public async Task<List<ViewCatDimensionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var dimensions = await _dataBaseRepository.GetAllBase<ViewCatDimensionBaseObject>("dimension", cmmKeyword);
        return dimensions;
    }

    #endregion
}
