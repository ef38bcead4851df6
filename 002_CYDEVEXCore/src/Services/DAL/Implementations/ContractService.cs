/*
 * Reads contract records through DataBaseRepository in three projections: CntContractObject, the
 * "Full" ViewCntContractObject and the "Base" ViewCntContractBaseObject. Each method forwards the
 * constant "contract" key plus an id, id list, code or keyword to the repository method of the
 * same shape. Single lookups treat a null result as NotFound and throw an ApiException unless
 * nullable is true. Ids below one never trigger a query, and neither does an empty id list. All
 * fields are set once in the constructor and only read afterwards.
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


public class ContractService : IContractService
{
    #region INITIALISATION

    private readonly ILogger<ContractService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Only the DataBase part of the settings is stored; it is resolved from
    /// IOptions&lt;ProjectSettings&gt;.Value when the service is created.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Each null dependency throws ArgumentNullException in the order listed, with logger checked
    /// first and the settings last.
    /// </summary>
    public ContractService(ILogger<ContractService> logger,
                             IMapper mapper,
                             DataBaseRepository dataBaseRepository,
                             IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null DataBase section is reported as ArgumentNullException for projectSettingsOptions,
        // but a null Value or CYDEVEXMicroservices fails earlier with NullReferenceException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion


    #region METHODS

    /// <inheritdoc/>
    public async Task<CntContractObject> GetById(int id, bool nullable = false)
    {
        CntContractObject? @object = id > 0 ? await _dataBaseRepository.GetById<CntContractObject>("contract", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewCntContractObject> GetFullById(int id, bool nullable = false)
    {
        ViewCntContractObject? @object = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntContractObject>("contract", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }
     
    /// <inheritdoc/>
    public async Task<ViewCntContractBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // With id 0 the conditional yields null without awaiting anything, so the call ends in
        // NotFound unless nullable is true.
        ViewCntContractBaseObject? @object = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntContractBaseObject>("contract", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // The null-forgiving operator hides the warning; a null comes out only when nullable
        // allowed it.
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<CntContractObject>> GetSetByIds(List<int> ids)
    {
        // An empty ids list skips the query and returns a new empty list; a null list fails at
        // ids.Count with NullReferenceException.
        List<CntContractObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntContractObject>("contract", ids) : new List<CntContractObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewCntContractObject>> GetFullSetByIds(List<int> ids)
    {
        List<ViewCntContractObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntContractObject>("contract", ids) : new List<ViewCntContractObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewCntContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Duplicate or non-positive ids are not filtered here and reach the repository as given.
        List<ViewCntContractBaseObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntContractBaseObject>("contract", ids) : new List<ViewCntContractBaseObject>();
        return objects;
    }
     
    /// <inheritdoc/>
    public async Task<CntContractObject> GetByCode(string code, bool nullable = false)
    {
        // Code lookups have no pre-check, so the repository sees the raw string and only the
        // result decides between returning and NotFound.
        CntContractObject? @object = await _dataBaseRepository.GetByCode<CntContractObject>("contract", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewCntContractObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewCntContractObject? @object = await _dataBaseRepository.GetFullByCode<ViewCntContractObject>("contract", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewCntContractBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewCntContractBaseObject? @object = await _dataBaseRepository.GetBaseByCode<ViewCntContractBaseObject>("contract", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<CntContractObject>> GetAll(string? cmmKeyword = null)
    {
        // The optional keyword defaults to null and is forwarded unchanged; filtering by it is
        // left to the repository.
        List<CntContractObject> objects = await _dataBaseRepository.GetAll<CntContractObject>("contract", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewCntContractObject>> GetAllFull(string? cmmKeyword = null)
    {
        List<ViewCntContractObject> objects = await _dataBaseRepository.GetAllFull<ViewCntContractObject>("contract", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewCntContractBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        List<ViewCntContractBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewCntContractBaseObject>("contract", cmmKeyword);
        return objects;
    }

    #endregion

}
