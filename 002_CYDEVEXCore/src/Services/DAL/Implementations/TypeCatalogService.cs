/*
 * Answers read-only queries for catalog types by delegating each one to DataBaseRepository with
 * the resource key "type-catalog". Each query returns CatTypeCatalogObject,
 * ViewCatTypeCatalogObject or ViewCatTypeCatalogBaseObject, and the generic argument passed to the
 * repository picks the shape. Lookups for one item by id or code apply a shared rule: a null
 * result throws ApiException with NotFound unless nullable is true. Lookups by id set or keyword
 * return the repository list directly.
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

public class TypeCatalogService : ITypeCatalogService
{
    #region - Propierties -
    private readonly ILogger<TypeCatalogService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Settings section taken from ProjectSettings at construction, so later changes to the options
    /// do not reach this field.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion

    public TypeCatalogService(
            ILogger<TypeCatalogService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        _logger =  logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper =  mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options object or a null DataBase section both end in the same
        // ArgumentNullException, so construction fails early.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)) ;
    }
        
    /// <summary>
    /// Ids of zero or less become null with no repository call. Unless nullable is true, that null,
    /// like an unresolved positive id, throws NotFound. For example, GetById(0, true) returns null,
    /// and GetById(0) throws.
    /// </summary>
    public async Task<CatTypeCatalogObject> GetById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetById<CatTypeCatalogObject>("type-catalog",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// Same flow as GetById, but returns the ViewCatTypeCatalogObject shape.
    /// </summary>
    public async Task<ViewCatTypeCatalogObject> GetFullById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetFullById<ViewCatTypeCatalogObject>("type-catalog",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewCatTypeCatalogBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewCatTypeCatalogBaseObject>("type-catalog",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// Reading Count requires a non-null ids list. A count of zero returns a new empty list and
    /// skips the repository entirely.
    /// </summary>
    public async Task<List<CatTypeCatalogObject>> GetSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<CatTypeCatalogObject>("type-catalog",ids) : new List<CatTypeCatalogObject>();

        return itemsReceived;
    }
    public async Task<List<ViewCatTypeCatalogObject>> GetFullSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewCatTypeCatalogObject>("type-catalog",ids) : new List<ViewCatTypeCatalogObject>();

        return itemsReceived;
    }
    /// <summary>
    /// Same empty-list shortcut as GetSetByIds, for the ViewCatTypeCatalogBaseObject shape.
    /// </summary>
    public async Task<List<ViewCatTypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewCatTypeCatalogBaseObject>("type-catalog",ids) : new List<ViewCatTypeCatalogBaseObject>();

        return itemsReceived;
    }


    /// <summary>
    /// The repository is always queried, whatever the value of code. Only the null check after the
    /// call decides between returning null and throwing NotFound.
    /// </summary>
    public async Task<CatTypeCatalogObject> GetByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetByCode<CatTypeCatalogObject>("type-catalog",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewCatTypeCatalogObject> GetFullByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetFullByCode<ViewCatTypeCatalogObject>("type-catalog",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// Same null handling as GetByCode, for the ViewCatTypeCatalogBaseObject shape.
    /// </summary>
    public async Task<ViewCatTypeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetBaseByCode<ViewCatTypeCatalogBaseObject>("type-catalog",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }


    /// <summary>
    /// cmmKeyword is optional and is forwarded as received. Whatever list the repository returns
    /// comes back unchecked, including an empty one.
    /// </summary>
    public async Task<List<CatTypeCatalogObject>> GetAll(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAll<CatTypeCatalogObject>( "type-catalog", cmmKeyword);
        
        return itemsReceived;
    }
    public async Task<List<ViewCatTypeCatalogObject>> GetAllFull(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllFull<ViewCatTypeCatalogObject>( "type-catalog", cmmKeyword);
        
        return itemsReceived;
    }
    /// <summary>
    /// Same as GetAll, for the ViewCatTypeCatalogBaseObject shape.
    /// </summary>
    public async Task<List<ViewCatTypeCatalogBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllBase<ViewCatTypeCatalogBaseObject>( "type-catalog", cmmKeyword);
        
        return itemsReceived;
    }
}
