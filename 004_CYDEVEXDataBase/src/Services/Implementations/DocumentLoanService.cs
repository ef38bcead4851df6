/*
 * Gives read-only access to loan documents. Single reads go through the base repository's filtered
 * queries and raise NotFound on an empty result. Set reads join the entity set with the caller's
 * ids, then map the query synchronously and wrap the list in an already completed task. Lists pass
 * through to GetAllData. The class exposes no insert, update or activation methods.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Reads loan documents: the loan's own row, its view and its base view, limited to the current
/// company (_global.Eid) and to active rows.
/// </summary>
public class DocumentLoanService : BaseRepository<DocDocumentLoan, ViewDocDocumentLoan, ViewDocDocumentLoanBase, CYDEVEXContext>
{
    #region Constructor

    private readonly ILogger<DocumentLoanService> _logger;
    /// <summary>
    /// Needed because the set reads start their joins from _context.Set&lt;T&gt;().
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Eid on this object is compared in every query, so all results stay within the current
    /// company.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// base(context, global) runs before the null checks in this body.
    /// </summary>
    public DocumentLoanService(ILogger<DocumentLoanService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        this._logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
        this._context = context ?? throw new System.ArgumentNullException(nameof(context));
        this._global = global ?? throw new System.ArgumentNullException(nameof(global));
        this._mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
    }

    #endregion

    /// <summary>
    /// Id, company and Active must all match. Any miss, including an inactive or foreign row, ends
    /// in NotFound.
    /// </summary>
    public async Task<DocDocumentLoanObject> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    /// <summary>
    /// Same filter on the ViewDocDocumentLoan view.
    /// </summary>
    public async Task<ViewDocDocumentLoanObject> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    /// <summary>
    /// Same filter on the base view.
    /// </summary>
    public async Task<ViewDocDocumentLoanBaseObject> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Not async: the work happens during the call, and the Task only carries the finished list.
    /// </summary>
    public Task<List<DocDocumentLoanObject>> GetSetByIds(List<int> ids)
    {
        // An inner join keeps rows whose Id appears in ids. Unlike a Contains filter, an id given
        // twice pairs with its row twice, so for ids [5, 5] row 5 appears twice. An empty ids
        // gives an empty list.
        var query = _context
            .Set<DocDocumentLoan>()
            .Join(ids, documentLoan => documentLoan.Id, idsObject => idsObject, (documentLoan, idsObject) => new { documentLoan, idsObject })
            .Where(h => h.documentLoan.Eid == _global.Eid && h.documentLoan.Active)
            .Select(h => h.documentLoan);

        // The mapper enumerates the query here, so the database is read synchronously before
        // Task.FromResult wraps the finished list.
        return Task.FromResult(_mapper.Map<List<DocDocumentLoanObject>>(query));
    }

    /// <summary>
    /// Same join, company and Active filter as GetSetByIds, over the ViewDocDocumentLoan view.
    /// </summary>
    public Task<List<ViewDocDocumentLoanObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context
            .Set<ViewDocDocumentLoan>()
            .Join(ids, documentLoan => documentLoan.Id, idsObject => idsObject, (documentLoan, idsObject) => new { documentLoan, idsObject })
            .Where(h => h.documentLoan.Eid == _global.Eid && h.documentLoan.Active)
            .Select(h => h.documentLoan);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentLoanObject>>(query));
    }

    /// <summary>
    /// Same join and filter again, over the base view.
    /// </summary>
    public Task<List<ViewDocDocumentLoanBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context
            .Set<ViewDocDocumentLoanBase>()
            .Join(ids, documentLoan => documentLoan.Id, idsObject => idsObject, (documentLoan, idsObject) => new { documentLoan, idsObject })
            .Where(h => h.documentLoan.Eid == _global.Eid && h.documentLoan.Active)
            .Select(h => h.documentLoan);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentLoanBaseObject>>(query));
    }

    /// <summary>
    /// cmmKeyword comes first in these signatures but is passed last to GetAllData, after spName
    /// and foreignValue.
    /// </summary>
    public async Task<List<DocDocumentLoanObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<DocDocumentLoanObject>>(await GetAllData<DocDocumentLoan>(spName, foreignValue, cmmKeyword));
    public async Task<List<ViewDocDocumentLoanObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewDocDocumentLoanObject>>(await GetAllData<ViewDocDocumentLoan>(spName, foreignValue, cmmKeyword));
    public async Task<List<ViewDocDocumentLoanBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewDocDocumentLoanBaseObject>>(await GetAllData<ViewDocDocumentLoanBase>(spName, foreignValue, cmmKeyword));
}
