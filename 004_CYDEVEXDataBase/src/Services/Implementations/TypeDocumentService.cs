using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Represents a service for managing document types.
/// Inherits from the BaseRepository class with DocTypeDocument, ViewDocTypeDocument, ViewDocTypeDocumentBase, and CYDEVEXContext.
/// </summary>
public class TypeDocumentService(
    ILogger<TypeDocumentService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper
) : BaseRepository<DocTypeDocument, ViewDocTypeDocument, ViewDocTypeDocumentBase, CYDEVEXContext>(
    context,
    global
    )
{
    /// <summary>
    /// Each dependency is checked for null when the service is built, so a missing registration
    /// fails at construction instead of at first use.
    /// </summary>
    private readonly ILogger<TypeDocumentService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    //<=============== Get DocTypeDocument ===============>//
    #region Get DocTypeDocument

    /// <summary>
    /// Retrieves an instance of the object by its ID.
    /// </summary>
    /// <param name="id">The ID of the object.</param>
    /// <returns>The model object with the specified ID, excluding navigation properties.</returns>
    public async Task<DocTypeDocumentObject> GetById(int id)
    {
        // Every Get lookup is limited to the current tenant (_global.Eid) and to active rows, so
        // inactive records and other tenants' records look exactly like missing ones.
        var model = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        // The first match is taken; if nothing matches, a 404 ApiException is thrown instead of
        // returning null.
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves the details of a type of document by its ID.
    /// </summary>
    /// <param name="id">The ID of the type of document.</param>
    /// <returns>The details of the type of document.</returns>
    public async Task<ViewDocTypeDocumentObject> GetFullById(int id)
    {
        var model = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Retrieves the details of a type of document by its ID.
    /// </summary>
    /// <param name="id">The ID of the type of document.</param>
    /// <returns>The details of the type of document.</returns>
    public async Task<ViewDocTypeDocumentBaseObject> GetBaseById(int id)
    {
        var model = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a list of type of document by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>A list of type of document.</returns>
    public Task<List<DocTypeDocumentObject>> GetSetByIds(List<int> ids)
    {
        var typeDocuments = _context.Set<DocTypeDocument>();
        // Joining the tracked set against an in-memory list of ids leaves EF Core to translate the
        // local list into the query. An empty list gives an empty result, and an id that matches
        // nothing is dropped silently rather than raising not-found.
        var result = (from typeDocument in typeDocuments
                      join idsObject in ids on typeDocument.Id equals idsObject
                      where typeDocument.Eid == _global.Eid && typeDocument.Active
                      select typeDocument).AsEnumerable()
                   ?? throw new ApiException(StatusCodeEnum.InternalServerError);
        var retours = _mapper.Map<List<DocTypeDocumentObject>>(result);
        // The work above runs synchronously on the calling thread, and Task.FromResult only wraps
        // the finished list so the signature stays asynchronous.
        return Task.FromResult(retours);
    }

    /// <summary>
    /// Retrieves a list of type of document by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>A list of type of document.</returns>
    public Task<List<ViewDocTypeDocumentObject>> GetFullSetByIds(List<int> ids)
    {
        var typeDocuments = _context.Set<ViewDocTypeDocument>();
        var result = (from typeDocument in typeDocuments
                      join idsObject in ids on typeDocument.Id equals idsObject
                      where typeDocument.Eid == _global.Eid && typeDocument.Active
                      select typeDocument).AsEnumerable()
                   ?? throw new ApiException(StatusCodeEnum.InternalServerError);
        var retours = _mapper.Map<List<ViewDocTypeDocumentObject>>(result);
        return Task.FromResult(retours);
    }
    /// <summary>
    /// Retrieves a list of type of document by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>A list of type of document.</returns>
    public Task<List<ViewDocTypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var typeDocuments = _context.Set<ViewDocTypeDocumentBase>();
        var result = (from typeDocument in typeDocuments
                      join idsObject in ids on typeDocument.Id equals idsObject
                      where typeDocument.Eid == _global.Eid && typeDocument.Active
                      select typeDocument).AsEnumerable()
                   ?? throw new ApiException(StatusCodeEnum.InternalServerError);
        var retours = _mapper.Map<List<ViewDocTypeDocumentBaseObject>>(result);
        return Task.FromResult(retours);
    }

    /// <summary>
    /// Retrieves an instance of the object by its code.
    /// </summary>
    /// <param name="code">The code of the object.</param>
    /// <returns>The model object with the specified code, excluding navigation properties.</returns>
    public async Task<DocTypeDocumentObject> GetByCode(string code)
    {
        // Codes are compared by exact equality in the query. If several active rows in the tenant
        // share a code, FirstOrDefault picks one with no defined order.
        var model = (await GetFilteredAsync(x => x.TypeDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves the details of a type of document by its code.
    /// </summary>
    /// <param name="code">The code of the type of document.</param>
    /// <returns>The details of the type of document.</returns>
    public async Task<ViewDocTypeDocumentObject> GetFullByCode(string code)
    {
        var model = (await GetViewFilteredAsync(x => x.TypeDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Retrieves the details of a type of document by its code.
    /// </summary>
    /// <param name="code">The code of the type of document.</param>
    /// <returns>The details of the type of document.</returns>
    public async Task<ViewDocTypeDocumentBaseObject> GetBaseByCode(string code)
    {
        var model = (await GetViewBaseFilteredAsync(x => x.TypeDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return model ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    #endregion

    //<=============== Get All ===============>//
    #region Get All

    /// <summary>
    /// Retrieves all the types of document.
    /// </summary>
    /// <returns>A list of types of document.</returns>
    public async Task<List<DocTypeDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Filtering by keyword, stored procedure name and foreign value happens entirely in
        // GetAllData. This method only maps the returned rows to transfer objects.
        return _mapper.Map<List<DocTypeDocumentObject>>(
            await GetAllData<DocTypeDocument>(spName, foreignValue, cmmKeyword)
        );
    }

    /// <summary>
    /// Retrieves the details of all the types of document.
    /// </summary>
    /// <returns>The details of the types of document.</returns>
    public async Task<List<ViewDocTypeDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocTypeDocumentObject>>(
            await GetAllData<ViewDocTypeDocument>(spName, foreignValue, cmmKeyword)
        );
    }
    /// <summary>
    /// Retrieves the base details of all the types of document.
    /// </summary>
    /// <returns>The base details of the types of document.</returns>
    public async Task<List<ViewDocTypeDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocTypeDocumentBaseObject>>(
            await GetAllData<ViewDocTypeDocumentBase>(spName, foreignValue, cmmKeyword)
        );
    }
    #endregion

    //<=============== Post ===============>//
    #region Post

    /// <summary>
    /// Inserts a single type of document into the database.
    /// </summary>
    /// <param name="input">The type of document to be inserted.</param>
    /// <returns>The inserted type of document.</returns>
    public async Task<DocTypeDocumentObject> Insert(DocTypeDocumentObject input)
    {
        var result = await BulkInsert([input]);
        // A single-item insert goes through the bulk path. An empty result is reported as a bad
        // request rather than a server error.
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts a list of type of documents into the database.
    /// </summary>
    /// <param name="input">The list of type of documents to be inserted.</param>
    /// <returns>The inserted list of type of documents.</returns>
    public async Task<List<DocTypeDocumentObject>> BulkInsert(List<DocTypeDocumentObject> input)
    {
        // The base call is named explicitly because this class declares a BulkInsert with the same
        // signature; an unqualified call would recurse into this method.
        var inputData = await base.BulkInsert(input);
        return _mapper.Map<List<DocTypeDocumentObject>>(inputData);
    }
    #endregion

    //<=============== Put ===============>//
    #region Put

    /// <summary>
    /// Updates a single record in the database.
    /// </summary>
    /// <param name="input">The record to be updated.</param>
    public async Task Update(DocTypeDocumentObject input)
    {
        // The lookup runs first so that an id that is missing, inactive or owned by another tenant
        // throws not-found before any write; BulkUpdate on its own performs no such check.
        _ = await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Updates multiple records in the database.
    /// </summary>
    /// <param name="input">The records to be updated.</param>
    public async Task BulkUpdate(List<DocTypeDocumentObject> input)
    {
        // The explicit base call avoids recursion into this method. Unlike Update, no per-record
        // existence, tenant or active check is made here.
        await base.BulkUpdate(input);
    }
    #endregion

    //<=============== Active ===============>//
    #region Active

    /// <summary>
    /// Sets the active status of a record by its Id.
    /// </summary>
    /// <param name="id">The Id of the record.</param>
    /// <param name="active">The active status to be set.</param>
    public async Task SetActiveById(int id, bool active)
    {
        var documentType = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The lookup confirms that the record belongs to the current tenant, whether it is
        // active or not, so a deactivated record can be reactivated here.
        await Active(documentType.Id, active);
    }
    /// <summary>
    /// Sets the active status of a document type by its code.
    /// </summary>
    /// <param name="code">The code of the document type.</param>
    /// <param name="active">The active status to set.</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        var documentType = (await GetFilteredAsync(x => x.TypeDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // Codes resolve to an id only within the current tenant, active or not. A code that
        // exists only on an inactive record is therefore found and can be reactivated through
        // this path.
        await Active(documentType.Id, active);
    }
    #endregion
}
