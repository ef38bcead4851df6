using System.Data;
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for managing DocumentQuotationCondition entities.
/// </summary>
public class DocumentQuotationConditionService : BaseRepository<DocDocumentQuotationCondition, ViewDocDocumentQuotationCondition, ViewDocDocumentQuotationConditionBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentQuotationConditionService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentQuotationConditionService"/> class.
    /// </summary>
    /// <param name="logger">Logger instance.</param>
    /// <param name="context">Database context.</param>
    /// <param name="global">Global settings.</param>
    /// <param name="mapper">AutoMapper instance.</param>
    public DocumentQuotationConditionService(
        ILogger<DocumentQuotationConditionService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Retrieves a DocumentQuotationCondition object by Id.
    /// </summary>
    /// <param name="id">The Id of the DocumentQuotationCondition.</param>
    /// <returns>The DocumentQuotationCondition object.</returns>
    public async Task<DocDocumentQuotationConditionObject> GetById(int id)
    {
        var foundObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return foundObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// AsyncRetrieves a view DocumentQuotationCondition object by Id.
    /// </summary>
    /// <param name="id">The Id of the view DocumentQuotationCondition.</param>
    /// <returns>The view DocumentQuotationCondition object.</returns>
    public async Task<ViewDocDocumentQuotationConditionObject> GetFullById(int id)
    {
        var foundObject = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return foundObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a view DocumentQuotationCondition object by Id.
    /// </summary>
    /// <param name="id">The Id of the view DocumentQuotationCondition.</param>
    /// <returns>The view DocumentQuotationCondition object.</returns>
    public async Task<ViewDocDocumentQuotationConditionBaseObject> GetBaseById(int id)
    {
        var foundObject = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return foundObject ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a set of DocumentQuotationCondition objects by their Ids.
    /// </summary>
    /// <param name="ids">The list of Ids.</param>
    /// <returns>The list of DocumentQuotationCondition objects.</returns>
    public Task<List<DocDocumentQuotationConditionObject>> GetSetByIds(List<int> ids)
    {
        var foundObject = _context.Set<DocDocumentQuotationCondition>().Join(ids, documentQuotationCondition => documentQuotationCondition.Id, idsObject => idsObject, (documentQuotationCondition, idsObject) => new { documentQuotationCondition, idsObject}).Where(x => x.documentQuotationCondition.Eid == _global.Eid && x.documentQuotationCondition.Active).Select(x => x.documentQuotationCondition);
        return Task.FromResult(_mapper.Map<List<DocDocumentQuotationConditionObject>>(foundObject));
    }

    /// <summary>
    /// AsyncRetrieves a set of view DocumentQuotationCondition objects by their Ids.
    /// </summary>
    /// <param name="ids">The list of Ids.</param>
    /// <returns>The list of view DocumentQuotationCondition objects.</returns>
    public Task<List<ViewDocDocumentQuotationConditionObject>> GetFullSetByIds(List<int> ids)
    {
        var foundObject = _context.Set<ViewDocDocumentQuotationCondition>().Join(ids, documentQuotationCondition => documentQuotationCondition.Id, idsObject => idsObject, (documentQuotationCondition, idsObject) => new { documentQuotationCondition, idsObject}).Where(x => x.documentQuotationCondition.Eid == _global.Eid && x.documentQuotationCondition.Active).Select(x => x.documentQuotationCondition);
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentQuotationConditionObject>>(foundObject));
    }

    /// <summary>
    /// Retrieves a set of view DocumentQuotationCondition objects by their Ids.
    /// </summary>
    /// <param name="ids">The list of Ids.</param>
    /// <returns>The list of view DocumentQuotationCondition objects.</returns>
    public Task<List<ViewDocDocumentQuotationConditionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var foundObject = _context.Set<ViewDocDocumentQuotationConditionBase>().Join(ids, documentQuotationCondition => documentQuotationCondition.Id, idsObject => idsObject, (documentQuotationCondition, idsObject) => new { documentQuotationCondition, idsObject}).Where(x => x.documentQuotationCondition.Eid == _global.Eid && x.documentQuotationCondition.Active).Select(x => x.documentQuotationCondition);
        return Task.FromResult(_mapper.Map<List<ViewDocDocumentQuotationConditionBaseObject>>(foundObject));
    }

    /// <summary>
    /// Retrieves all DocumentQuotationCondition objects with optional stored procedure and keyword filtering.
    /// </summary>
    /// <param name="cmmKeyword">The keyword for search.</param>
    /// <param name="spName">The stored procedure.</param>
    /// <param name="foreignValue">The parent Id value.</param>
    /// <returns>The list of DocumentQuotationCondition objects.</returns>
    public async Task<List<DocDocumentQuotationConditionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var foundObject = await GetAllData<DocDocumentQuotationCondition>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<DocDocumentQuotationConditionObject>>(foundObject);
    }

    /// <summary>
    /// AsyncRetrieves all DocumentQuotationCondition objects with optional stored procedure and keyword filtering.
    /// </summary>
    /// <param name="cmmKeyword">The keyword for search.</param>
    /// <param name="spName">The stored procedure.</param>
    /// <param name="foreignValue">The parent Id value.</param>
    /// <returns>The list of view DocumentQuotationCondition objects.</returns>
    public async Task<List<ViewDocDocumentQuotationConditionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var foundObject = await GetAllData<ViewDocDocumentQuotationCondition>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocDocumentQuotationConditionObject>>(foundObject);
    }

    /// <summary>
    /// Retrieves all DocumentQuotationCondition objects with optional stored procedure and keyword filtering.
    /// </summary>
    /// <param name="cmmKeyword">The keyword for search.</param>
    /// <param name="spName">The stored procedure.</param>
    /// <param name="foreignValue">The parent Id value.</param>
    /// <returns>The list of view DocumentQuotationCondition objects.</returns>
    public async Task<List<ViewDocDocumentQuotationConditionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var foundObject = await GetAllData<ViewDocDocumentQuotationConditionBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewDocDocumentQuotationConditionBaseObject>>(foundObject);
    }

    /// <summary>
    /// AsyncInserts a single DocumentQuotationCondition entity.
    /// </summary>
    /// <param name="input">The input object representing the DocumentQuotationCondition.</param>
    /// <returns>The inserted DocumentQuotationCondition.</returns>
    public async Task<DocDocumentQuotationConditionObject> Insert(DocDocumentQuotationConditionObject input)
    {
        var result = await BulkInsert(new List<DocDocumentQuotationConditionObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Bulk insert DocumentQuotationCondition.
    /// </summary>
    /// <param name="input">The input object to create DocumentQuotationCondition.</param>
    /// <returns>The created DocumentQuotationCondition.</returns>
    public async Task<List<DocDocumentQuotationConditionObject>> BulkInsert(List<DocDocumentQuotationConditionObject> input)
    {
        return _mapper.Map<List<DocDocumentQuotationConditionObject>>(await BulkInsert<DocDocumentQuotationConditionObject>(input));
    }

    /// <summary>
    /// Updates an existing DocumentQuotationCondition.
    /// </summary>
    /// <param name="input">The input object to update the DocumentQuotationCondition.</param>
    public async Task Update(DocDocumentQuotationConditionObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Updates existing DocumentQuotationConditions.
    /// </summary>
    /// <param name="input">The input objects to update the DocumentQuotationConditions.</param>
    public async Task BulkUpdate(List<DocDocumentQuotationConditionObject> input)
    {
        await BulkUpdate<DocDocumentQuotationConditionObject>(input);
    }

    /// <summary>
    /// Updates the active status of the DocumentQuotationCondition.
    /// </summary>
    /// <param name="id">The Id of the DocumentQuotationCondition.</param>
    /// <param name="active">The new status.</param>
    /// <returns>Asynchronous Task.</returns>
    public async Task SetActiveById(int id, bool active)
    {
        var foundObject = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(foundObject.Id, active);
    }
}
