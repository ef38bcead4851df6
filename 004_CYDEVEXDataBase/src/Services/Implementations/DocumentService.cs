/*
 * Reads, inserts, updates and toggles documents for one tenant, whose id comes from the shared
 * Global object and is added to every lookup filter. Single-row lookups by id or code return the
 * first active match or throw a 404 ApiException. Set lookups quietly drop ids that don't match.
 * Writes and the activity flag go through the generic helpers of BaseRepository. A stored
 * procedure creates documents for a batch of fixed visits.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Data;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Document access for the current tenant (_global.Eid). Lookups other than those of SetActiveById
/// and SetActiveByCode return only active rows, and a miss throws ApiException 404 rather than
/// returning null.
/// </summary>
public class DocumentService : BaseRepository<DocDocument, ViewDocDocument, ViewDocDocumentBase, CYDEVEXContext>
{
    #region variables globales

    private readonly ILogger<DocumentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid for tenant filtering, and the user and Uid values sent to the stored procedure.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    #endregion variables globales
    #region constructorSection

    public DocumentService(ILogger<DocumentService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

#endregion constructorSection
    #region getById

    public async Task<DocDocumentObject> GetById(int id)
    {
// Row passes only if the id matches, it belongs to the current tenant and it is active, so an
// inactive or other-tenant id gets the same 404 as a missing one.
IEnumerable<DocDocument>? entities = await GetFilteredAsync(x => x.Id == id
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same filter and 404 rule as GetById, read through the full view instead.
    /// </summary>
    public async Task<ViewDocDocumentObject> GetFullById(int id)
    {
IEnumerable<ViewDocDocument>? entities = await GetViewFilteredAsync(x => x.Id == id
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Same filter and 404 rule as GetById, read through the base view.
    /// </summary>
    public async Task<ViewDocDocumentBaseObject> GetBaseById(int id)
    {
IEnumerable<ViewDocDocumentBase>? entities = await GetViewBaseFilteredAsync(x => x.Id == id
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<DocDocumentObject>> GetSetByIds(List<int> ids)
    {
// Inner join with the caller's id list, then the tenant and active filter. Ids that don't match
// give no row and no error, and an empty list gives an empty result.
var documents = _context.Set<DocDocument>()
.Join(ids, document => document.Id, idsObject => idsObject, (document, idsObject) => new { document, idsObject })
.Where(h => h.document.Eid == _global.Eid && h.document.Active)
.Select(h => h.document);

// The query runs when the mapper enumerates it, inside this call, so the returned Task has already
// completed.
return Task.FromResult(_mapper.Map<List<DocDocumentObject>>(documents));
    }

    public Task<List<ViewDocDocumentObject>> GetFullSetByIds(List<int> ids)
    {
// Same join and filter as GetSetByIds, over the full view.
var documents = _context.Set<ViewDocDocument>()
.Join(ids, document => document.Id, idsObject => idsObject, (document, idsObject) => new { document, idsObject })
.Where(h => h.document.Eid == _global.Eid && h.document.Active)
.Select(h => h.document);

return Task.FromResult(_mapper.Map<List<ViewDocDocumentObject>>(documents));
    }

    public Task<List<ViewDocDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
// Same join and filter as GetSetByIds, over the base view.
var documents = _context.Set<ViewDocDocumentBase>()
.Join(ids, document => document.Id, idsObject => idsObject, (document, idsObject) => new { document, idsObject })
.Where(h => h.document.Eid == _global.Eid && h.document.Active)
.Select(h => h.document);

return Task.FromResult(_mapper.Map<List<ViewDocDocumentBaseObject>>(documents));
    }

    #endregion getById
    #region getByCode

    public async Task<DocDocumentObject> GetByCode(string code)
    {
// Match is on the exact code within the current tenant's active rows. If several rows share a
// code, the first one returned wins.
IEnumerable<DocDocument>? entities = await GetFilteredAsync(x => x.DocumentCode == code
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentObject> GetFullByCode(string code)
    {
IEnumerable<ViewDocDocument>? entities = await GetViewFilteredAsync(x => x.DocumentCode == code
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentBaseObject> GetBaseByCode(string code)
    {
IEnumerable<ViewDocDocumentBase>? entities = await GetViewBaseFilteredAsync(x => x.DocumentCode == code
&& x.Eid == _global.Eid && x.Active);

return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    #endregion getByCode
    #region getAll

    /// <summary>
    /// Loading and filtering are left to GetAllData. The arguments are passed in the order spName,
    /// foreignValue, keyword, which differs from this method's parameter order.
    /// </summary>
    public async Task<List<DocDocumentObject>> GetAll(
string cmmKeyword,
string spName = null,
int? foreignValue = null)
    {
return _mapper.Map<List<DocDocumentObject>>(
await GetAllData<DocDocument>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocDocumentObject>> GetAllFull(
string cmmKeyword,
string spName = null,
int? foreignValue = null)
    {
return _mapper.Map<List<ViewDocDocumentObject>>(
await GetAllData<ViewDocDocument>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewDocDocumentBaseObject>> GetAllBase(
string cmmKeyword,
string spName = null,
int? foreignValue = null)
    {
return _mapper.Map<List<ViewDocDocumentBaseObject>>(
await GetAllData<ViewDocDocumentBase>(spName, foreignValue, cmmKeyword));
    }

    #endregion getAll
    #region insert

    public async Task<DocDocumentObject> Insert(DocDocumentObject input)
    {
// The single item is wrapped in a one-element list and sent through BulkInsert. If no row comes
// back, the call fails with 400 instead of returning null.
return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<DocDocumentObject>> BulkInsert(List<DocDocumentObject> input)
    {
// The generic base insert result is mapped back into DocDocumentObject instances.
return _mapper.Map<List<DocDocumentObject>>(await BulkInsert<DocDocumentObject>(input));
    }

    #endregion insert
    #region update

    public async Task Update(DocDocumentObject input)
    {
// Existence check before writing. It throws 404 unless input.Id is an active document of the
// current tenant, so an inactive document can't be updated through this method.
await GetById(input.Id);
await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<DocDocumentObject> input)
    {
// Unlike Update, this makes no existence or tenant check of its own before the base write.
await BulkUpdate<DocDocumentObject>(input);
    }

    #endregion update
    #region setActive

    /// <summary>
    /// The lookup matches active and inactive rows of the current tenant, so an inactive document
    /// can be reactivated through this method. A missing or other-tenant id gets 404.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
DocDocumentObject objectResult = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
// Passes the id of the row that was found, so the flag change acts only after the tenant check has
// passed.
await Active(objectResult.Id, active);
    }

    /// <summary>
    /// Same lookup rule as SetActiveById, but by code. Any document of the current tenant, active
    /// or not, is found.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
DocDocumentObject objectResult = (await GetFilteredAsync(x => x.DocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
await Active(objectResult.Id, active);
    }

    #endregion setActive
    #region store

    public async Task<BulkInsertDocumentByVisitFixedResponse> BulkInsertDocumentByVisitFixed(BulkInsertDocumentByVisitFixedRequest input)
    {
// The fixed-visit ids go in as a table-valued parameter of type dbo.typ_ids with one Id column.
// The user and tenant values come from Global rather than from the request.
SqlParameter[] parameters =
{
new("@IdsVisitaFija", SqlDbType.Structured)
{
SqlDbType = SqlDbType.Structured,
TypeName = "dbo.typ_ids",
Value = input.IdsVisitFixed.ToDataTable("Id")
},
new("@IdUsuario", _global.IdUser),
new("@Eid", _global.Eid),
new("@Uid", _global.Uid),
        };

// The procedure's rows are read as SimpleObject and then mapped to the response's document items.
var documents = await ExecuteSPRow<SimpleObject>("_BulkInsertDocumentoByVisitasFijas", parameters);

return new BulkInsertDocumentByVisitFixedResponse()
{
Documents = _mapper.Map<List<DocumentBIDBVFR>>(documents)
};
    }

    #endregion store
}
