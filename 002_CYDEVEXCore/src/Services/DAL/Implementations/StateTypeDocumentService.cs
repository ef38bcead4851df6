/*
 * Reads state-type-document records through the shared database repository in three shapes: the
 * plain object, a full view and a base view. Lookups by id, id list, code and keyword pass the
 * entity key "state-type-document" to generic repository calls. Three subtype-related queries
 * instead build SQL text from templates in the configured DataBase settings section and run it
 * through GetList or GetOne. Single-record lookups by id or code turn a miss into a NotFound
 * ApiException unless the caller passes nullable true. The id-list lookups return an empty list
 * without querying when given no ids.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Core.Utility.SettingsFiles;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class StateTypeDocumentService : IStateTypeDocumentService
{
    private readonly ILogger<StateTypeDocumentService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// SQL format templates read from ProjectSettings; each custom query below fills one of them
    /// with string.Format.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    public StateTypeDocumentService(
        ILogger<StateTypeDocumentService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // A null options object, or a null DataBase section, fails here at construction rather
        // than at the first query that needs a template.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                 throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    public async Task<DocStateTypeDocumentObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below skip the repository and count as a miss, so GetById(0) throws
        // NotFound without touching the database, or returns null when nullable is true.
        var value = id > 0
            ? await _dataBaseRepository.GetById<DocStateTypeDocumentObject>("state-type-document", id)
            : null;

        // With nullable false, a missing row becomes a NotFound ApiException. With nullable
        // true, the caller gets null and must handle it.
        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewDocStateTypeDocumentObject> GetFullById(int id, bool nullable = false)
    {
        // Same id guard and miss rule as GetById, but the repository is asked for the full view
        // shape instead of the plain object.
        var value = id > 0
            ? await _dataBaseRepository.GetFullById<ViewDocStateTypeDocumentObject>("state-type-document", id)
            : null;

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewDocStateTypeDocumentBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var value = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewDocStateTypeDocumentBaseObject>("state-type-document", id)
            : null;

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<List<DocStateTypeDocumentObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a repository call; ids itself must not be
        // null, since Count is read first.
        return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<DocStateTypeDocumentObject>("state-type-document", ids)
            : [];
    }

    public async Task<List<ViewDocStateTypeDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocStateTypeDocumentObject>("state-type-document", ids)
            : [];
    }

    public async Task<List<ViewDocStateTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocStateTypeDocumentBaseObject>("state-type-document", ids)
            : [];
    }

    public async Task<DocStateTypeDocumentObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, code gets no guard here: every value is passed straight to the
        // repository, and only a null result is checked.
        var value = await _dataBaseRepository.GetByCode<DocStateTypeDocumentObject>("state-type-document", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewDocStateTypeDocumentObject> GetFullByCode(string code, bool nullable = false)
    {
        var value = await _dataBaseRepository.GetFullByCode<ViewDocStateTypeDocumentObject>("state-type-document", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    public async Task<ViewDocStateTypeDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var value = await _dataBaseRepository.GetBaseByCode<ViewDocStateTypeDocumentBaseObject>("state-type-document", code);

        return value ?? (nullable ? null : throw new ApiException(StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// cmmKeyword is forwarded unchanged to the repository, including the default null.
    /// </summary>
    public async Task<List<DocStateTypeDocumentObject>> GetAll(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAll<DocStateTypeDocumentObject>("state-type-document", cmmKeyword);

    public async Task<List<ViewDocStateTypeDocumentObject>> GetAllFull(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAllFull<ViewDocStateTypeDocumentObject>("state-type-document", cmmKeyword);

    public async Task<List<ViewDocStateTypeDocumentBaseObject>> GetAllBase(string cmmKeyword = null) =>
        await _dataBaseRepository.GetAllBase<ViewDocStateTypeDocumentBaseObject>("state-type-document", cmmKeyword);

    public async Task<List<DocStateTypeDocumentObject>> GetBySubtypeAndStateSource(int idSubtypeDocumentSource, int idStateTypeDocumentSource)
    {
        // The two ids fill format items 0 and 1 of the configured template; being ints, they are
        // written into the SQL text without escaping.
        var sql = string.Format(_cydevexDataBaseOptions.GetStatesBySubtypeAndStateSource, idSubtypeDocumentSource, idStateTypeDocumentSource);
        var res = await _dataBaseRepository.GetList<DocStateTypeDocumentObject>(sql);

        return res;
    }

    public async Task<DocStateTypeDocumentObject> GetByCodeAndSubtypeDocument(string code, int idSubtypeDocument)
    {
        // Single quotes in code are doubled, the SQL escape for a quote inside a string literal,
        // so a code of a'b is written into the text as a''b; idSubtypeDocument fills format item
        // 1.
        var sql = string.Format(_cydevexDataBaseOptions.GetStatesByCodeAndSubtypeDocument, code?.Replace("'", "''"), idSubtypeDocument);
        // Unlike GetByCode, a miss throws ArgumentNullException naming "stateTypeDocument", not a
        // NotFound. There is no nullable option.
        var res = await _dataBaseRepository.GetOne<DocStateTypeDocumentObject>(sql) ?? throw new ArgumentNullException("stateTypeDocument");

        return res;
    }

    public async Task<List<DocStateTypeDocumentObject>> GetStatesByIdSubtypeDocument(int idSubtypeDocument)
    {
        var sql = string.Format(_cydevexDataBaseOptions.GetStatesBySubtypeDocument, idSubtypeDocument);
        var res = await _dataBaseRepository.GetList<DocStateTypeDocumentObject>(sql);

        // Results are copied into a new list sorted ascending by Order; OrderBy is stable, so
        // states sharing an Order keep the order the query returned them in.
        var viewer = new List<DocStateTypeDocumentObject>();
        viewer.AddRange(res.OrderBy(x => x.Order));
        return viewer;
    }
}
