/*
 * Reads and writes document work order test checklist records for the current company (the Eid
 * held by Global). It returns them in three shapes: the table entity, a full view and a base view,
 * each mapped to transport objects with AutoMapper. Lookups by id match on Eid and, except in
 * SetActiveById, on Active, so rows of other companies or inactive rows count as absent and raise
 * NotFound. Writes go through the base repository's bulk methods, and the single-record Insert and
 * Update wrap them. Update first confirms through GetById that the row is visible.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq.Expressions;
using R = CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentWorkorderTestCheckListService : BaseRepository<DocDocumentWorkorderTestCheckList, ViewDocDocumentWorkorderTestCheckList, ViewDocDocumentWorkorderTestCheckListBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentWorkorderTestCheckListService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every id-based query here compares against.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    public DocumentWorkorderTestCheckListService(ILogger<DocumentWorkorderTestCheckListService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region "Get"

    /// <summary>
    /// Takes the first row matching id, Eid and Active; an existing but inactive row with this id
    /// also throws NotFound.
    /// </summary>
    public async Task<DocDocumentWorkorderTestCheckListObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(R.ResponseCode.StatusCodeEnum.NotFound);

    public async Task<ViewDocDocumentWorkorderTestCheckListObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(R.ResponseCode.StatusCodeEnum.NotFound);

    public async Task<ViewDocDocumentWorkorderTestCheckListBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(R.ResponseCode.StatusCodeEnum.NotFound);

    /// <summary>
    /// Joins the table with the in-memory id list, then keeps rows of the current company that are
    /// active. Ids with no such row are dropped without error, and a duplicated id yields its row
    /// twice because the join emits one pair per match. The query runs while the mapper enumerates
    /// it, and the already finished result is wrapped in a Task.
    /// </summary>
    public Task<List<DocDocumentWorkorderTestCheckListObject>> GetSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<DocDocumentWorkorderTestCheckListObject>>(_context.Set<DocDocumentWorkorderTestCheckList>().Join(ids, documentWorkorderTestCheckList => documentWorkorderTestCheckList.Id, idsObject => idsObject, (documentWorkorderTestCheckList, idsObject) => new { documentWorkorderTestCheckList, idsObject }).Where(x => x.documentWorkorderTestCheckList.Eid == _global.Eid && x.documentWorkorderTestCheckList.Active).Select(x => x.documentWorkorderTestCheckList)));

    /// <summary>
    /// Same join and filter as GetSetByIds, but over the full view set.
    /// </summary>
    public Task<List<ViewDocDocumentWorkorderTestCheckListObject>> GetFullSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderTestCheckListObject>>(_context.Set<ViewDocDocumentWorkorderTestCheckList>().Join(ids, documentWorkorderTestCheckList => documentWorkorderTestCheckList.Id, idsObject => idsObject, (documentWorkorderTestCheckList, idsObject) => new { documentWorkorderTestCheckList, idsObject }).Where(x => x.documentWorkorderTestCheckList.Eid == _global.Eid && x.documentWorkorderTestCheckList.Active).Select(x => x.documentWorkorderTestCheckList)));

    /// <summary>
    /// Same join and filter as GetSetByIds, but over the base view set.
    /// </summary>
    public Task<List<ViewDocDocumentWorkorderTestCheckListBaseObject>> GetBaseSetByIds(List<int> ids)
        => Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderTestCheckListBaseObject>>(_context.Set<ViewDocDocumentWorkorderTestCheckListBase>().Join(ids, documentWorkorderTestCheckList => documentWorkorderTestCheckList.Id, idsObject => idsObject, (documentWorkorderTestCheckList, idsObject) => new { documentWorkorderTestCheckList, idsObject }).Where(x => x.documentWorkorderTestCheckList.Eid == _global.Eid && x.documentWorkorderTestCheckList.Active).Select(x => x.documentWorkorderTestCheckList)));

    /// <summary>
    /// Passes spName, foreignValue and cmmKeyword to GetAllData in that order; any company or
    /// Active filtering is left to GetAllData.
    /// </summary>
    public async Task<List<DocDocumentWorkorderTestCheckListObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<DocDocumentWorkorderTestCheckListObject>>(await GetAllData<DocDocumentWorkorderTestCheckList>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewDocDocumentWorkorderTestCheckListObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocDocumentWorkorderTestCheckListObject>>(await GetAllData<ViewDocDocumentWorkorderTestCheckList>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewDocDocumentWorkorderTestCheckListBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewDocDocumentWorkorderTestCheckListBaseObject>>(await GetAllData<ViewDocDocumentWorkorderTestCheckListBase>(spName, foreignValue, cmmKeyword));

    #endregion "Get"

    #region "Crud"

    /// <summary>
    /// Wraps the single input in a one-element list; a null or empty result from BulkInsert becomes
    /// BadRequest.
    /// </summary>
    public async Task<DocDocumentWorkorderTestCheckListObject> Insert(DocDocumentWorkorderTestCheckListObject input)
        => (await BulkInsert([input]))?.FirstOrDefault() ?? throw new ApiException(R.ResponseCode.StatusCodeEnum.BadRequest);

    public async Task<List<DocDocumentWorkorderTestCheckListObject>> BulkInsert(List<DocDocumentWorkorderTestCheckListObject> input)
    {
        // The base repository's generic BulkInsert receives the transport objects, and its result
        // is mapped back to the same object type.
        var dbResult = await BulkInsert<DocDocumentWorkorderTestCheckListObject>(input);
        return _mapper.Map<List<DocDocumentWorkorderTestCheckListObject>>(dbResult);
    }

    public async Task Update(DocDocumentWorkorderTestCheckListObject input)
    {
        // Used only as an existence check: a row that is missing, inactive or owned by another
        // company throws NotFound before anything is written, and the returned record is
        // discarded.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }

    /// <summary>
    /// Performs no existence or company check of its own, unlike Update.
    /// </summary>
    public async Task BulkUpdate(List<DocDocumentWorkorderTestCheckListObject> input)
        => await BulkUpdate<DocDocumentWorkorderTestCheckListObject>(input);

    #endregion "Crud"

    #region "Metodos"

    /// <summary>
    /// The lookup finds entries of the current company whether active or not. An entry that does
    /// not exist or belongs to another company throws NotFound here instead of being switched.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Active is not part of this filter, so an inactive entry can be found and reactivated.
        var documentWorkorderTestCheckList = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(R.ResponseCode.StatusCodeEnum.NotFound);

        // Passes the Id of the row that was found, so only a row that passed the company check
        // gets switched.
        await Active(documentWorkorderTestCheckList.Id, active);
    }
    
    #endregion "Metodos"
}
