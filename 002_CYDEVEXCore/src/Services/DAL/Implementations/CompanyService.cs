/*
 * Looks up company records as three shapes, GenCompanyObject, ViewGenCompanyObject via the Full
 * methods and ViewGenCompanyBaseObject via the Base methods, by handing each call to
 * DataBaseRepository with the key "company". Single lookups by id or code throw ApiException
 * NotFound when nothing is found, unless nullable is true, in which case they yield null. List
 * lookups by ids and the keyword-filtered GetAll family return lists without that check. Apart
 * from the injected dependencies, no state is held, so calls are independent.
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

public class CompanyService : ICompanyService
{
    private readonly ILogger<CompanyService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Every method's query runs through this repository under the key "company".
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Stores the DataBase settings section taken from ProjectSettings at construction.
    /// </summary>
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;
    public CompanyService(
        ILogger<CompanyService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options object or DataBase section gives ArgumentNullException. A null Value
        // or CYDEVEXMicroservices fails on access.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<GenCompanyObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below are rejected before any query. GetById(0) throws NotFound, and
        // GetById(0, true) yields null.
        GenCompanyObject? res = id <= 0 ? null : await _dataBaseRepository.GetById<GenCompanyObject>("company", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // A null result passes the ! unchanged when nullable is true, even though the signature
        // promises a value.
        return res!;
    }
    public async Task<ViewGenCompanyObject> GetFullById(int id, bool nullable = false)
    {
        ViewGenCompanyObject? res = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewGenCompanyObject>("company", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewGenCompanyBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewGenCompanyBaseObject? res = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewGenCompanyBaseObject>("company", id);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<GenCompanyObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list with no query. Otherwise the list is passed on
        // unchanged, including duplicates and non-positive ids. A null list throws at ids.Count.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenCompanyObject>("company", ids) : new List<GenCompanyObject>();
    }
    public async Task<List<ViewGenCompanyObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenCompanyObject>("company", ids) : new List<ViewGenCompanyObject>();
    }
    public async Task<List<ViewGenCompanyBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenCompanyBaseObject>("company", ids) : new List<ViewGenCompanyBaseObject>();
    }

    public async Task<GenCompanyObject> GetByCode(string code, bool nullable = false)
    {
        // The code is not checked before the query, so null or empty values are sent to the
        // repository as they are.
        GenCompanyObject? res = await _dataBaseRepository.GetByCode<GenCompanyObject>("company", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewGenCompanyObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewGenCompanyObject? res = await _dataBaseRepository.GetFullByCode<ViewGenCompanyObject>("company", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }
    public async Task<ViewGenCompanyBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewGenCompanyBaseObject? res = await _dataBaseRepository.GetBaseByCode<ViewGenCompanyBaseObject>("company", code);
        if (res == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return res!;
    }

    public async Task<List<GenCompanyObject>> GetAll(string? cmmKeyword = null)
    {
        // Passes cmmKeyword, which may be null, unchanged. Whatever filtering it implies is
        // applied by the repository.
        return await _dataBaseRepository.GetAll<GenCompanyObject>("company", cmmKeyword);
    }
    public async Task<List<ViewGenCompanyObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewGenCompanyObject>("company", cmmKeyword);
    }
    public async Task<List<ViewGenCompanyBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewGenCompanyBaseObject>("company", cmmKeyword);
    }


}
