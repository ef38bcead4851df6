/*
 * Answers read-only queries for pending documents by forwarding each call to DataBaseRepository
 * with the key "pending-document" and a type argument. The type argument selects the plain entity,
 * the full view or the base view. Lookups of one record by id or code throw a NotFound
 * ApiException when nothing is found, unless nullable is true. Lookups by a list of ids skip the
 * repository when the list is empty, and the GetAll family forwards an optional keyword. Nothing
 * is shared between calls except the injected repository.
 */
using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Each of the twelve methods repeats the literal "pending-document", so a change to the resource
/// key must be made in every one of them.
/// </summary>
public class PendingDocumentService : IPendingDocumentService
{
    private readonly ILogger<PendingDocumentService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public PendingDocumentService(ILogger<PendingDocumentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The null-conditional guards only projectSettingsOptions itself. The DataBase section is
        // read eagerly here, so a bad settings tree surfaces when the service is built, not during
        // a query.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #region Get entities

    public async Task<DocPendingDocumentObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below give null without a database round trip. With nullable false,
        // GetById(-1) therefore throws NotFound exactly as a missing row would.
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetById<DocPendingDocumentObject>("pending-document", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        // When nullable is true, the caller can receive null even though the signature promises a
        // DocPendingDocumentObject.
        return f_objectResult!;
    }

    public async Task<ViewDocPendingDocumentObject> GetFullById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetFullById<ViewDocPendingDocumentObject>("pending-document", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewDocPendingDocumentBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var f_objectResult = id > 0 ?
                                await _dataBaseRepository.GetBaseById<ViewDocPendingDocumentBaseObject>("pending-document", id) :
                                null;

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// A count of 0 short-circuits to a new empty list. Any non-empty list, including one holding
    /// non-positive ids, is passed to the repository without filtering.
    /// </summary>
    public async Task<List<DocPendingDocumentObject>> GetSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetSetByIds<DocPendingDocumentObject>("pending-document", ids) :
            new List<DocPendingDocumentObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewDocPendingDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetFullSetByIds<ViewDocPendingDocumentObject>("pending-document", ids) :
            new List<ViewDocPendingDocumentObject>();

        return f_listObjectResult;
    }

    public async Task<List<ViewDocPendingDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var f_listObjectResult =
            ids.Count > 0 ?
            await _dataBaseRepository.GetBaseSetByIds<ViewDocPendingDocumentBaseObject>("pending-document", ids) :
            new List<ViewDocPendingDocumentBaseObject>();

        return f_listObjectResult;
    }

    /// <summary>
    /// The code gets no guard here; the repository result alone decides, and null with nullable
    /// false becomes NotFound.
    /// </summary>
    public async Task<DocPendingDocumentObject> GetByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetByCode<DocPendingDocumentObject>("pending-document", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewDocPendingDocumentObject> GetFullByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetFullByCode<ViewDocPendingDocumentObject>("pending-document", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    public async Task<ViewDocPendingDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var f_objectResult = await _dataBaseRepository.GetBaseByCode<ViewDocPendingDocumentBaseObject>("pending-document", code);

        if (f_objectResult == null && nullable == false) { throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound); }

        return f_objectResult!;
    }

    /// <summary>
    /// This never throws NotFound; the optional keyword goes to the repository untouched.
    /// </summary>
    public async Task<List<DocPendingDocumentObject>> GetAll(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAll<DocPendingDocumentObject>("pending-document", cmmKeyword);

        return f_listObjectResult;
    }

    public async Task<List<ViewDocPendingDocumentObject>> GetAllFull(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllFull<ViewDocPendingDocumentObject>("pending-document", cmmKeyword);

        return f_listObjectResult;
    }

    public async Task<List<ViewDocPendingDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var f_listObjectResult = await _dataBaseRepository.GetAllBase<ViewDocPendingDocumentBaseObject>("pending-document", cmmKeyword);

        return f_listObjectResult;
    }

    #endregion
}
