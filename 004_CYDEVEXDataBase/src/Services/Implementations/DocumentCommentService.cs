#nullable enable
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentCommentService(
    ILogger<DocumentCommentService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper)
    : BaseRepository<DocDocumentComment, ViewDocDocumentComment, ViewDocDocumentCommentBase, CYDEVEXContext>(context,
            global)
{
    /// <summary>
    /// Each dependency is rejected at construction if null, so later calls never meet a missing
    /// logger, context, tenant source or mapper.
    /// </summary>
    private readonly ILogger<DocumentCommentService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Get DocDocumentComment by id
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns>Db query DocDocumentComment</returns>
    public async Task<DocDocumentCommentObject> GetById(int id)
    {
        // Every single-item lookup requires a matching tenant Eid and Active true. A row from
        // another tenant therefore looks the same to the caller as a missing one: both give
        // NotFound.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentCommentObject> GetFullById(int id)
    {
        // Same filter as GetById, read from the full view.
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentCommentBaseObject> GetBaseById(int id)
    {
        // Same filter as GetById, read from the base view.
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get DocDocumentComment by Ids
    /// </summary>
    /// <param name="ids">ID list</param>
    /// <returns>Db query DocDocumentComment</returns>
    public Task<List<DocDocumentCommentObject>> GetSetByIds(List<int> ids)
    {
        // The join against the given ids keeps only rows whose Id appears in the list, and the
        // Where limits them to the current tenant and to active rows. Ids that match nothing are
        // dropped silently rather than raising NotFound, so the result can be shorter than the
        // input. An empty list yields an empty result.
        var query = _context.Set<DocDocumentComment>()
            .Join(ids, documentComment => documentComment.Id, idsObject => idsObject, (documentComment, idsObject) =>
                new
                {
                    documentComment,
                    idsObject
                })
            .Where(h => h.documentComment.Eid == _global.Eid && h.documentComment.Active)
            .Select(h => h.documentComment);

        // The query runs when the mapper enumerates it, so this method does its work synchronously
        // and only wraps the finished list in a completed task.
        var mapped = _mapper.Map<List<DocDocumentCommentObject>>(query);
        return Task.FromResult(mapped);
    }

    public Task<List<ViewDocDocumentCommentObject>> GetFullSetByIds(List<int> ids)
    {
        // Same rules as GetSetByIds, applied to the full view: unmatched, foreign-tenant and
        // inactive ids are left out without error.
        var query = _context.Set<ViewDocDocumentComment>()
            .Join(ids, documentComment => documentComment.Id, idsObject => idsObject, (documentComment, idsObject) =>
                new
                {
                    documentComment,
                    idsObject
                })
            .Where(h => h.documentComment.Eid == _global.Eid && h.documentComment.Active)
            .Select(h => h.documentComment);

        var mapped = _mapper.Map<List<ViewDocDocumentCommentObject>>(query);
        return Task.FromResult(mapped);
    }

    public Task<List<ViewDocDocumentCommentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same rules as GetSetByIds, applied to the base view.
        var query = _context.Set<ViewDocDocumentCommentBase>()
            .Join(ids, documentComment => documentComment.Id, idsObject => idsObject, (documentComment, idsObject) =>
                new
                {
                    documentComment,
                    idsObject
                })
            .Where(h => h.documentComment.Eid == _global.Eid && h.documentComment.Active)
            .Select(h => h.documentComment);

        var mapped = _mapper.Map<List<ViewDocDocumentCommentBaseObject>>(query);
        return Task.FromResult(mapped);
    }

    /// <summary>
    /// Get DocDocumentComment by code
    /// </summary>
    /// <param name="code">Code</param>
    /// <returns>Db query DocDocumentComment</returns>
    public async Task<DocDocumentCommentObject> GetByCode(string code)
    {
        // If several active rows of this tenant share a code, the first one returned is used.
        var entity = (await GetFilteredAsync(x =>
                x.DocumentCommentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentCommentObject> GetFullByCode(string code)
    {
        var entity = (await GetViewFilteredAsync(x =>
                x.DocumentCommentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewDocDocumentCommentBaseObject> GetBaseByCode(string code)
    {
        var entity = (await GetViewBaseFilteredAsync(x =>
                x.DocumentCommentCode == code && x.Eid == _global.Eid && x.Active))
            .FirstOrDefault();

        return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Get all DocDocumentComment
    /// </summary>
    /// <returns>Db query method DocDocumentComment</returns>
    public async Task<List<DocDocumentCommentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // Listing and filtering are delegated to GetAllData. spName and foreignValue stay null
        // unless the caller supplies them, and the result is mapped to the object type.
        var response = _mapper.Map<List<DocDocumentCommentObject>>(await GetAllData<DocDocumentComment>(spName, foreignValue, cmmKeyword));

        return response;
    }

    public async Task<List<ViewDocDocumentCommentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = _mapper.Map<List<ViewDocDocumentCommentObject>>(await GetAllData<ViewDocDocumentComment>(spName, foreignValue, cmmKeyword));

        return response;
    }

    public async Task<List<ViewDocDocumentCommentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var response = _mapper.Map<List<ViewDocDocumentCommentBaseObject>>(await GetAllData<ViewDocDocumentCommentBase>(spName, foreignValue, cmmKeyword));

        return response;
    }

    /// <summary>
    /// Insert DocDocumentComment
    /// </summary>
    /// <param name="input">The element to insert</param>
    /// <returns>DocDocumentComment db query</returns>
    public async Task<DocDocumentCommentObject> Insert(DocDocumentCommentObject input)
    {
        // A single item is inserted through the bulk path so that both follow the same rules. If
        // nothing comes back, the caller gets BadRequest instead of a null result.
        var response = (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        return response;
    }

    /// <summary>
    /// BulkInsert DocDocumentComment
    /// </summary>
    /// <param name="input">Element list to insert</param>
    /// <returns>List with inserted items</returns>
    public async Task<List<DocDocumentCommentObject>> BulkInsert(List<DocDocumentCommentObject> input)
    {
        // The inserted rows returned by the base bulk insert are mapped back so the caller sees
        // the stored values.
        var response = _mapper.Map<List<DocDocumentCommentObject>>(await BulkInsert<DocDocumentCommentObject>(input));

        return response;
    }

    /// <summary>
    /// Update DocDocumentComment
    /// </summary>
    /// <param name="input">The element to update</param>
    public async Task Update(DocDocumentCommentObject input)
    {
        // The lookup runs first so that an id that does not exist, belongs to another tenant or is
        // inactive fails with NotFound before any write is attempted.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// BulkUpdate DocDocumentComment
    /// </summary>
    /// <param name="input">Element list to update</param>
    public async Task BulkUpdate(List<DocDocumentCommentObject> input)
    {
        // No existence check is made here. Only Update checks its single item before writing.
        await BulkUpdate<DocDocumentCommentObject>(input);
    }

    /// <summary>
    /// Set item active status by ID
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="active">active status</param>
    public async Task SetActiveById(int id, bool active)
    {
        // Resolving the id first applies the tenant filter but not the active one, so any row of
        // this tenant, active or not, can be switched. The entity's own Id is then passed on.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }

    /// <summary>
    /// Set item active status by code
    /// </summary>
    /// <param name="code">code</param>
    /// <param name="active">active status</param>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The code is resolved to an entity under the tenant filter only, and its Id is
        // used for the switch. A missing code surfaces as NotFound.
        var entity = (await GetFilteredAsync(x => x.DocumentCommentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(entity.Id, active);
    }
}
