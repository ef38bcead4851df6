/*
 * Reads contact records through DataBaseRepository as TerContactObject, as the fuller
 * ViewTerContactObject, or as the reduced ViewTerContactBaseObject. Every call sends the same
 * "contact" key to the repository, so that key must stay identical across all methods. Id and code
 * lookups raise an ApiException with NotFound on a missing record unless nullable is set, in which
 * case null is returned. Set and list queries return repository lists directly, except that an
 * empty id list short-circuits to a new empty list. No state changes after construction.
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


public class ContactService : IContactService
{
    #region INITIALISATION

    private readonly ILogger<ContactService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Filled from IOptions&lt;ProjectSettings&gt;.Value during construction, so settings must be
    /// bound before this service is resolved.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public ContactService(ILogger<ContactService> logger,
                             IMapper mapper,
                             DataBaseRepository dataBaseRepository,
                             IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Reading Value here makes missing settings surface when the service is built. A null
        // Value or CYDEVEXMicroservices raises NullReferenceException, whereas a null DataBase
        // raises ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion


    #region METHODS

    /// <inheritdoc/>
    public async Task<TerContactObject> GetById(int id, bool nullable = false)
    {
        TerContactObject? @object = id > 0 ? await _dataBaseRepository.GetById<TerContactObject>("contact", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewTerContactObject> GetFullById(int id, bool nullable = false)
    {
        // The id > 0 test runs before the await, so GetFullById(-3) makes no database call and
        // throws NotFound, or returns null when nullable is true.
        ViewTerContactObject? @object = id > 0 ? await _dataBaseRepository.GetFullById<ViewTerContactObject>("contact", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Returning null through the ! is only reachable when nullable was passed as true.
        return @object!;
    }
     
    /// <inheritdoc/>
    public async Task<ViewTerContactBaseObject> GetBaseById(int id, bool nullable = false)
    {
        ViewTerContactBaseObject? @object = id > 0 ? await _dataBaseRepository.GetBaseById<ViewTerContactBaseObject>("contact", id) : null;
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<TerContactObject>> GetSetByIds(List<int> ids)
    {
        // Count is read without a null check; an empty list returns a fresh empty list and avoids
        // the repository round trip.
        List<TerContactObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TerContactObject>("contact", ids) : new List<TerContactObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewTerContactObject>> GetFullSetByIds(List<int> ids)
    {
        List<ViewTerContactObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewTerContactObject>("contact", ids) : new List<ViewTerContactObject>();
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewTerContactBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        List<ViewTerContactBaseObject> objects = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewTerContactBaseObject>("contact", ids) : new List<ViewTerContactBaseObject>();
        return objects;
    }
     
    /// <inheritdoc/>
    public async Task<TerContactObject> GetByCode(string code, bool nullable = false)
    {
        // No check is made on code before the query, so whatever string arrives, empty or null
        // included, is handed to the repository.
        TerContactObject? @object = await _dataBaseRepository.GetByCode<TerContactObject>("contact", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewTerContactObject> GetFullByCode(string code, bool nullable = false)
    {
        ViewTerContactObject? @object = await _dataBaseRepository.GetFullByCode<ViewTerContactObject>("contact", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<ViewTerContactBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        ViewTerContactBaseObject? @object = await _dataBaseRepository.GetBaseByCode<ViewTerContactBaseObject>("contact", code);
        if (@object == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return @object!;
    }

    /// <inheritdoc/>
    public async Task<List<TerContactObject>> GetAll(string? cmmKeyword = null)
    {
        // A null cmmKeyword is passed through as is; the repository decides how the keyword
        // narrows the result.
        List<TerContactObject> objects = await _dataBaseRepository.GetAll<TerContactObject>("contact", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewTerContactObject>> GetAllFull(string? cmmKeyword = null)
    {
        List<ViewTerContactObject> objects = await _dataBaseRepository.GetAllFull<ViewTerContactObject>("contact", cmmKeyword);
        return objects;
    }

    /// <inheritdoc/>
    public async Task<List<ViewTerContactBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        List<ViewTerContactBaseObject> objects = await _dataBaseRepository.GetAllBase<ViewTerContactBaseObject>("contact", cmmKeyword);
        return objects;
    }

    #endregion

}
