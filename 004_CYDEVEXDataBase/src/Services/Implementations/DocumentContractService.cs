/*
 * Serves document-contract records from three views of differing detail, and AutoMapper maps each
 * read into a matching object type. Every id lookup and id-set lookup keeps only rows whose Eid
 * equals _global.Eid and that are active. Single lookups throw a not-found ApiException when
 * nothing matches. Listing goes through the base GetAllData. Writes go through the bulk insert and
 * update paths, so single-record Insert and Update wrap their input in a one-item list.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq.Expressions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentContractService : BaseRepository<ViewDocDocumentContractFull, ViewDocDocumentContract, ViewDocDocumentContractBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentContractService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentContractService(ILogger<DocumentContractService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    /// <summary>
    /// Id, Eid and Active must all match. FirstOrDefault gives null on an empty result, and the ??
    /// turns that into a NotFound ApiException, so callers never receive null despite the nullable
    /// return type.
    /// </summary>
    public async Task<ViewDocDocumentContractFullObject?> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    /// <summary>
    /// Reads the plain ViewDocDocumentContract view through GetViewFilteredAsync, while GetById
    /// reads the Full view.
    /// </summary>
    public async Task<ViewDocDocumentContractObject?> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    public async Task<ViewDocDocumentContractBaseObject?> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    public Task<List<ViewDocDocumentContractFullObject>> GetSetByIds(List<int> ids)
    {
        // Joins the view against the in-memory id list. Ids with no active row in the tenant drop
        // out, so the result can be shorter than ids, and an empty list yields an empty result.
        var values = from documentContract in _context.Set<ViewDocDocumentContractFull>()
                     join idsObject in ids on documentContract.Id equals idsObject
                     where documentContract.Eid == _global.Eid && documentContract.Active
                     select documentContract;

        // Mapping enumerates the query here, so the work finishes before the already-completed
        // task is returned.
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentContractFullObject>>(values));
    }
    public Task<List<ViewDocDocumentContractObject>> GetFullSetByIds(List<int> ids)
    {
        var values = from documentContract in _context.Set<ViewDocDocumentContract>()
                     join idsObject in ids on documentContract.Id equals idsObject
                     where documentContract.Eid == _global.Eid && documentContract.Active
                     select documentContract;

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentContractObject>>(values));
    }
    public Task<List<ViewDocDocumentContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var values = from documentContract in _context.Set<ViewDocDocumentContractBase>()
                     join idsObject in ids on documentContract.Id equals idsObject
                     where documentContract.Eid == _global.Eid && documentContract.Active
                     select documentContract;

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentContractBaseObject>>(values));
    }
    public async Task<List<ViewDocDocumentContractFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // GetAllData takes spName, foreignValue and cmmKeyword in that order, which differs from
        // this method's parameter order.
        var values = await GetAllData<ViewDocDocumentContractFull>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentContractFullObject>>(values);
    }
    public async Task<List<ViewDocDocumentContractObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var values = await GetAllData<ViewDocDocumentContract>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentContractObject>>(values);
    }
    public async Task<List<ViewDocDocumentContractBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var values = await GetAllData<ViewDocDocumentContractBase>(spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewDocDocumentContractBaseObject>>(values);
    }
    /// <summary>
    /// If the bulk insert hands back no rows, FirstOrDefault is null and a BadRequest ApiException
    /// is thrown.
    /// </summary>
    public async Task<ViewDocDocumentContractFullObject> Insert(ViewDocDocumentContractFullObject input) => (await BulkInsert(new() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    public async Task<List<ViewDocDocumentContractFullObject>> BulkInsert(List<ViewDocDocumentContractFullObject> input)
    {
        // The explicit type argument binds this call to the base generic BulkInsert rather than to
        // this method, so it does not recurse.
        var values = await BulkInsert<ViewDocDocumentContractFullObject>(input);

        return _mapper.Map<List<ViewDocDocumentContractFullObject>>(values);
    }
    public async Task Update(ViewDocDocumentContractFullObject input)
    {
        // Acts as a guard: GetById throws NotFound for an id outside the tenant or inactive, so
        // nothing is updated in that case.
        var currentValue = await GetById(input.Id);

        await BulkUpdate(new() { input });
    }
    /// <summary>
    /// As in BulkInsert, the explicit type argument selects the base overload instead of calling
    /// this method again.
    /// </summary>
    public async Task BulkUpdate(List<ViewDocDocumentContractFullObject> input) => await BulkUpdate<ViewDocDocumentContractFullObject>(input);
    public async Task SetActiveById(int id, bool active)
    {
        // Toggling needs the record to be in the tenant, active or not, so an inactive record can
        // be switched back on through this method; for other ids the lookup throws not found.
        var current = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(current.Id, active);
    }
}
