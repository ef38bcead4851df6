using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for handling SectionForm data operations.
/// </summary>
public class SectionFormService : BaseRepository<GenSectionForm, ViewGenSectionForm, ViewGenSectionFormBase, CYDEVEXContext>
{
    private readonly ILogger<SectionFormService> _logger; // Logger instance
    private readonly CYDEVEXContext _context; // Database context
    private readonly Global _global; // Global settings
    private readonly IMapper _mapper; // Object mapper

    /// <summary>
    /// Initializes a new instance of the <see cref="SectionFormService"/> class.
    /// </summary>
    /// <param name="logger">Logger instance.</param>
    /// <param name="context">Database context.</param>
    /// <param name="global">Global settings.</param>
    /// <param name="mapper">Object mapper.</param>
    /// <exception cref="ArgumentNullException">Thrown when any parameter is null.</exception>
    public SectionFormService(ILogger<SectionFormService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    
    #region GetById
    /// <summary>
    /// Retrieves a Section Form by its ID.
    /// </summary>
    /// <param name="id">The ID of the Section Form.</param>
    /// <returns>The Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<GenSectionFormObject> GetById(int id)
    {
        // The tenant (Eid) and Active filters mean that a record of another tenant, or one
        // switched off, is reported as NotFound, exactly like an id that does not exist.
        var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a full Section Form details by its ID.
    /// </summary>
    /// <param name="id">The ID of the Section Form.</param>
    /// <returns>The detailed Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<ViewGenSectionFormObject> GetFullById(int id)
    {
        var entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a detailed Section Form by its ID using the Base view.
    /// </summary>
    /// <param name="id">The ID of the Section Form.</param>
    /// <returns>The detailed Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<ViewGenSectionFormBaseObject> GetBaseById(int id)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    #endregion

    #region GetSetById
    /// <summary>
    /// Retrieves a set of Section Forms by their IDs.
    /// </summary>
    /// <param name="ids">List of Section Form IDs.</param>
    /// <returns>List of Section Form objects.</returns>
    public Task<List<GenSectionFormObject>> GetSetByIds(List<int> ids)
    {
        // Joins the tracked set against the in-memory id list, so only ids that exist, belong to
        // the current tenant and are active come back. Missing, foreign or inactive ids are
        // dropped silently rather than raising NotFound, and a duplicated id yields the same
        // section twice. An empty list gives an empty result.
        var entities = _context.Set<GenSectionForm>()
        .Join(ids, sectionForm => sectionForm.Id, idsObject => idsObject, (sectionForm, idsObject) => new { sectionForm, idsObject })
                       .Where(h => h.sectionForm.Eid == _global.Eid && h.sectionForm.Active)
                       .Select(h => h.sectionForm);
        // The query is only built above; it runs synchronously here when the mapper enumerates it,
        // and the result is then wrapped in a completed task. Callers awaiting this method do not
        // get asynchronous database access.
        return Task.FromResult(_mapper.Map<List<GenSectionFormObject>>(entities));
    }

    /// <summary>
    /// Retrieves a set of full Section Form details by their IDs.
    /// </summary>
    /// <param name="ids">List of Section Form IDs.</param>
    /// <returns>List of Section Form objects.</returns>
    public Task<List<ViewGenSectionFormObject>> GetFullSetByIds(List<int> ids)
    {
        // Same rule as GetSetByIds, applied to the full view: unknown, inactive or other-tenant
        // ids are skipped, not reported.
        var entities = _context.Set<ViewGenSectionForm>()
        .Join(ids, sectionForm => sectionForm.Id, idsObject => idsObject, (sectionForm, idsObject) => new { sectionForm, idsObject })
                       .Where(h => h.sectionForm.Eid == _global.Eid && h.sectionForm.Active)
                       .Select(h => h.sectionForm);
        return Task.FromResult(_mapper.Map<List<ViewGenSectionFormObject>>(entities));
    }

    /// <summary>
    /// Retrieves a set of detailed Section Forms by their IDs using the Base view.
    /// </summary>
    /// <param name="ids">List of Section Form IDs.</param>
    /// <returns>List of Section Form objects.</returns>
    public Task<List<ViewGenSectionFormBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same rule as GetSetByIds, applied to the Base view: unknown, inactive or other-tenant
        // ids are skipped, not reported.
        var entities = _context.Set<ViewGenSectionFormBase>()
        .Join(ids, sectionForm => sectionForm.Id, idsObject => idsObject, (sectionForm, idsObject) => new { sectionForm, idsObject })
                       .Where(h => h.sectionForm.Eid == _global.Eid && h.sectionForm.Active)
                       .Select(h => h.sectionForm);
        return Task.FromResult(_mapper.Map<List<ViewGenSectionFormBaseObject>>(entities));
    }
    #endregion

    #region GetByCode
    /// <summary>
    /// Retrieves a Section Form by its code.
    /// </summary>
    /// <param name="code">The code of the Section Form.</param>
    /// <returns>The Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<GenSectionFormObject> GetByCode(string code)
    {
        // When more than one active section of the tenant has this code, FirstOrDefault takes
        // whichever row the query returns first, with no explicit ordering.
        var entity = (await GetFilteredAsync(x => x.SectionFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a full Section Form details by its code.
    /// </summary>
    /// <param name="code">The code of the Section Form.</param>
    /// <returns>The detailed Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<ViewGenSectionFormObject> GetFullByCode(string code)
    {
        var entity = (await GetViewFilteredAsync(x => x.SectionFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Retrieves a detailed Section Form by its code using the Base view.
    /// </summary>
    /// <param name="code">The code of the Section Form.</param>
    /// <returns>The detailed Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task<ViewGenSectionFormBaseObject> GetBaseByCode(string code)
    {
        var entity = (await GetViewBaseFilteredAsync(x => x.SectionFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
        return entity ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    #endregion

    #region GetAll
    /// <summary>
    /// Retrieves all Section Forms.
    /// </summary>
    /// <param name="spName">Optional stored procedure name for filtering.</param>
    /// <param name="foreignValue">Optional foreign key for filtering.</param>
    /// <returns>List of Section Form objects.</returns>
    public async Task<List<GenSectionFormObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        // The keyword, procedure name and foreign value are passed straight to the base query. No
        // tenant or active filter is added here, so any such filtering depends on GetAllData.
        var response = await GetAllData<GenSectionForm>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenSectionFormObject>>(response);
    }

    /// <summary>
    /// Retrieves all detailed Section Forms.
    /// </summary>
    /// <param name="spName">Optional stored procedure name for filtering.</param>
    /// <param name="foreignValue">Optional foreign key for filtering.</param>
    /// <returns>List of detailed Section Form objects.</returns>
    public async Task<List<ViewGenSectionFormObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewGenSectionForm>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenSectionFormObject>>(response);
    }
    /// <summary>
    /// Retrieves all detailed Section Forms using the Base view.
    /// </summary>
    /// <param name="spName">Optional stored procedure name for filtering.</param>
    /// <param name="foreignValue">Optional foreign key for filtering.</param>
    /// <returns>List of detailed Section Form objects.</returns>
    public async Task<List<ViewGenSectionFormBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        var response = await GetAllData<ViewGenSectionFormBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenSectionFormBaseObject>>(response);
    }
    #endregion

    #region Insert
    /// <summary>
    /// Inserts a new Section Form.
    /// </summary>
    /// <param name="input">The Section Form object to insert.</param>
    /// <returns>The inserted Section Form object.</returns>
    /// <exception cref="ApiException">Thrown when the Section Form could not be inserted.</exception>
    public async Task<GenSectionFormObject> Insert(GenSectionFormObject input)
    {
        // Single insert goes through the bulk path with a one-item list. An empty result is
        // reported as BadRequest, since nothing was inserted.
        var result = await BulkInsert(new List<GenSectionFormObject> { input });
        return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    /// <summary>
    /// Inserts multiple Section Forms in bulk.
    /// </summary>
    /// <param name="input">List of Section Form objects to insert.</param>
    /// <returns>List of inserted Section Form objects.</returns>
    public async Task<List<GenSectionFormObject>> BulkInsert(List<GenSectionFormObject> input)
    {
        // Resolves to the generic base overload because of the explicit type argument; without it
        // the call would bind to this method itself and recurse.
        var results = await BulkInsert<GenSectionFormObject>(input);
        return _mapper.Map<List<GenSectionFormObject>>(results);
    }
    #endregion

    #region Update
    /// <summary>
    /// Updates an existing Section Form by its ID.
    /// </summary>
    /// <param name="input">The updated Section Form object.</param>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task Update(GenSectionFormObject input)
    {
        // Called only for its check: it throws NotFound when the id is unknown, inactive or
        // belongs to another tenant, so the bulk update below never runs for such a record. The
        // returned object is discarded.
        await GetById(input.Id);
        await BulkUpdate(new List<GenSectionFormObject> { input });
    }

    /// <summary>
    /// Updates multiple Section Forms in bulk.
    /// </summary>
    /// <param name="input">List of updated Section Form objects.</param>
    public async Task BulkUpdate(List<GenSectionFormObject> input)
    {
        // This runs no tenant or active check of its own. Only Update guards a single record
        // through GetById first, so callers using this method directly must ensure every item
        // belongs to the current tenant.
        await BulkUpdate<GenSectionFormObject>(input);
    }
    #endregion

    #region Active
    /// <summary>
    /// Sets the active status of a Section Form by its ID.
    /// </summary>
    /// <param name="id">The ID of the Section Form.</param>
    /// <param name="active">The active status to set.</param>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup filters on the tenant only, not on Active, so an inactive section of the
        // tenant can be switched back on through this method.
        var input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(input.Id, active);
    }

    /// <summary>
    /// Sets the active status of a Section Form by its code.
    /// </summary>
    /// <param name="code">The code of the Section Form.</param>
    /// <param name="active">The active status to set.</param>
    /// <exception cref="ApiException">Thrown when the Section Form is not found.</exception>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Same as SetActiveById, but resolved by code. If several sections of the tenant
        // share the code, the first one returned is the one switched.
        var input = (await GetFilteredAsync(x => x.SectionFormCode == code && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(input.Id, active);
    }
    #endregion
}
