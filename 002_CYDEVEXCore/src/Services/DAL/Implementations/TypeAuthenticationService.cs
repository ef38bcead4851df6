/*
 * Serves read-only lookups of authentication types by forwarding each query to DataBaseRepository
 * under the resource key "type-authentication". Lookups by id, id set, code and keyword each exist
 * for SynTypeAuthenticationObject, ViewSynTypeAuthenticationObject and
 * ViewSynTypeAuthenticationBaseObject. The type argument selects which of these shapes the
 * repository returns. Single-item lookups raise ApiException with NotFound on a null result unless
 * nullable is true, while list lookups skip that check. All dependencies are null-checked in the
 * constructor and kept in readonly fields.
 */
using FluentValidation;
using AutoMapper;
using CYDEVEX.Core.Utility.SettingsFiles;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Exceptions;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class TypeAuthenticationService : ITypeAuthenticationService
{
    #region - Propierties -
    private readonly ILogger<TypeAuthenticationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBase _cydevexDataBaseOptions;
    /// <summary>
    /// The only data source that the lookups below use. Because the constructor rejects null, the
    /// methods call it without checking.
    /// </summary>
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion

    public TypeAuthenticationService(
            ILogger<TypeAuthenticationService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        // Each dependency is checked here, so a null dependency fails when the service is built
        // rather than partway through a lookup.
        _logger =  logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper =  mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Throws ArgumentNullException, named after projectSettingsOptions, both when the options
        // object is null and when its DataBase section is null.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)) ;
    }
        
    /// <summary>
    /// Because of the id &gt; 0 test, the repository is asked only about positive ids. For example,
    /// id -3 yields null without a query, and that null then throws NotFound unless nullable is
    /// true.
    /// </summary>
    public async Task<SynTypeAuthenticationObject> GetById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetById<SynTypeAuthenticationObject>("type-authentication",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        // This value is null only when nullable was true.
        return itemReceived;
    }
    public async Task<ViewSynTypeAuthenticationObject> GetFullById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetFullById<ViewSynTypeAuthenticationObject>("type-authentication",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// Follows the same guard and NotFound rule as GetById, for the
    /// ViewSynTypeAuthenticationBaseObject shape.
    /// </summary>
    public async Task<ViewSynTypeAuthenticationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewSynTypeAuthenticationBaseObject>("type-authentication",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// An empty ids list short-circuits to a new empty list, so in that case the caller gets a
    /// non-null list. A null list throws as soon as Count is read.
    /// </summary>
    public async Task<List<SynTypeAuthenticationObject>> GetSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<SynTypeAuthenticationObject>("type-authentication",ids) : new List<SynTypeAuthenticationObject>();

        return itemsReceived;
    }
    public async Task<List<ViewSynTypeAuthenticationObject>> GetFullSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewSynTypeAuthenticationObject>("type-authentication",ids) : new List<ViewSynTypeAuthenticationObject>();

        return itemsReceived;
    }
    public async Task<List<ViewSynTypeAuthenticationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewSynTypeAuthenticationBaseObject>("type-authentication",ids) : new List<ViewSynTypeAuthenticationBaseObject>();

        return itemsReceived;
    }


    /// <summary>
    /// code is not checked before the repository call. A null result throws NotFound unless
    /// nullable is true, and an item that is found is returned as received.
    /// </summary>
    public async Task<SynTypeAuthenticationObject> GetByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetByCode<SynTypeAuthenticationObject>("type-authentication",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewSynTypeAuthenticationObject> GetFullByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetFullByCode<ViewSynTypeAuthenticationObject>("type-authentication",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewSynTypeAuthenticationBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetBaseByCode<ViewSynTypeAuthenticationBaseObject>("type-authentication",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }


    /// <summary>
    /// Passes the optional cmmKeyword through as received. No NotFound check is made, so an empty
    /// result is returned as is rather than treated as an error.
    /// </summary>
    public async Task<List<SynTypeAuthenticationObject>> GetAll(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAll<SynTypeAuthenticationObject>( "type-authentication", cmmKeyword);
        
        return itemsReceived;
    }
    public async Task<List<ViewSynTypeAuthenticationObject>> GetAllFull(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllFull<ViewSynTypeAuthenticationObject>( "type-authentication", cmmKeyword);
        
        return itemsReceived;
    }
    /// <summary>
    /// Same pass-through as GetAll, for the ViewSynTypeAuthenticationBaseObject shape.
    /// </summary>
    public async Task<List<ViewSynTypeAuthenticationBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllBase<ViewSynTypeAuthenticationBaseObject>( "type-authentication", cmmKeyword);
        
        return itemsReceived;
    }
}
