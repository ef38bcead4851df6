/*
 * Provides read-only lookups of traceability records by passing every query to the shared
 * DataBaseRepository under the fixed resource key "traceability". Each lookup by id, id set, code
 * or keyword comes in three shapes, and the generic type argument tells the repository which one
 * to return: EquTraceabilityObject, ViewEquTraceabilityObject or ViewEquTraceabilityBaseObject. A
 * lookup that returns one item turns a null result into an ApiException carrying NotFound unless
 * the caller passes nullable true. A lookup that returns a list hands back the repository result
 * without that check. The fields are readonly and set only in the constructor.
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

public class TraceabilityService : ITraceabilityService
{
    #region - Propierties -
    private readonly ILogger<TraceabilityService> _logger;
    protected readonly IMapper _mapper;
    /// <summary>
    /// Holds the DataBase section of the project settings, read once when the service is built.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;
    protected readonly DataBaseRepository _dataBaseRepository;
    #endregion

    public TraceabilityService(
            ILogger<TraceabilityService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        _logger =  logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper =  mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // If the options wrapper is null, the null-conditional falls through to the throw. A
        // DataBase section that resolves to null raises the same ArgumentNullException, named
        // after projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)) ;
    }
        
    /// <summary>
    /// An id of zero or below skips the repository and counts as not found. GetById(0) throws
    /// NotFound, while GetById(0, nullable: true) returns null. A positive id that the repository
    /// cannot resolve follows the same rule.
    /// </summary>
    public async Task<EquTraceabilityObject> GetById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetById<EquTraceabilityObject>("traceability",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        // Null reaches this return only when nullable is true, so callers that pass it must handle
        // null.
        return itemReceived;
    }
    public async Task<ViewEquTraceabilityObject> GetFullById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetFullById<ViewEquTraceabilityObject>("traceability",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewEquTraceabilityBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Enpoint
        var itemReceived = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewEquTraceabilityBaseObject>("traceability",id) : null;

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    /// <summary>
    /// ids must not be null, because Count is read first. An empty list returns a new empty list
    /// without a query. No NotFound check is applied to the repository result.
    /// </summary>
    public async Task<List<EquTraceabilityObject>> GetSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<EquTraceabilityObject>("traceability",ids) : new List<EquTraceabilityObject>();

        return itemsReceived;
    }
    public async Task<List<ViewEquTraceabilityObject>> GetFullSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewEquTraceabilityObject>("traceability",ids) : new List<ViewEquTraceabilityObject>();

        return itemsReceived;
    }
    public async Task<List<ViewEquTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Enpoint
        var itemsReceived = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewEquTraceabilityBaseObject>("traceability",ids) : new List<ViewEquTraceabilityBaseObject>();

        return itemsReceived;
    }


    /// <summary>
    /// Unlike the id lookups, code is passed to the repository with no guard, so a null or empty
    /// code still makes a query. Only a null result becomes NotFound, and only when nullable is
    /// false.
    /// </summary>
    public async Task<EquTraceabilityObject> GetByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetByCode<EquTraceabilityObject>("traceability",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewEquTraceabilityObject> GetFullByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetFullByCode<ViewEquTraceabilityObject>("traceability",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }
    public async Task<ViewEquTraceabilityBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Enpoint
        var itemReceived = await this._dataBaseRepository.GetBaseByCode<ViewEquTraceabilityBaseObject>("traceability",code);

        // Validations
        if(itemReceived is null && !nullable)
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

        return itemReceived;
    }


    /// <summary>
    /// cmmKeyword defaults to null and is forwarded unchanged, so any filtering it causes happens
    /// in the repository. There is no NotFound check, so an empty list is returned as is.
    /// </summary>
    public async Task<List<EquTraceabilityObject>> GetAll(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAll<EquTraceabilityObject>( "traceability", cmmKeyword);
        
        return itemsReceived;
    }
    public async Task<List<ViewEquTraceabilityObject>> GetAllFull(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllFull<ViewEquTraceabilityObject>( "traceability", cmmKeyword);
        
        return itemsReceived;
    }
    /// <summary>
    /// Same pass-through as GetAll, but asks for the ViewEquTraceabilityBaseObject shape.
    /// </summary>
    public async Task<List<ViewEquTraceabilityBaseObject>> GetAllBase(string cmmKeyword = null)
    {
        // Enpoint
        var itemsReceived = await this._dataBaseRepository.GetAllBase<ViewEquTraceabilityBaseObject>( "traceability", cmmKeyword);
        
        return itemsReceived;
    }
}
