/*
 * Reads and writes company rows for the tenant held in the injected Global, on top of a generic
 * base repository that supplies filtered queries, bulk insert and update, and activation. Most
 * reads come in three shapes: the company table and two views, each fetched by id, by code, by a
 * set of ids or as a whole list. Single lookups throw an ApiException with NotFound when nothing
 * matches. Writes either delegate straight to the base bulk methods or first run a lookup that
 * enforces Eid and Active. Scoping depends on Global.Eid and Global.Uid being set before any call.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Company data access for the current tenant. Each single lookup filters on _global.Eid and
/// Active (the SetActive lookups on _global.Eid only), so a row that exists but is inactive or
/// belongs to another Eid is reported as NotFound, the same as a missing row.
/// </summary>
public class CompanyService : BaseRepository<GenCompany, ViewGenCompany, ViewGenCompanyBase, CYDEVEXContext>
{
    private readonly Microsoft.Extensions.Logging.ILogger<CompanyService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these checks run, so a null there
    /// reaches the base first; afterwards any null dependency throws ArgumentNullException.
    /// </summary>
    public CompanyService(Microsoft.Extensions.Logging.ILogger<CompanyService> logger,CYDEVEXContext context, Global global,IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<GenCompanyObject> GetById(int id)
    {
        IEnumerable<GenCompany> query = await GetFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);
        
        // When the filter matches no row, FirstOrDefault yields null and the coalesce turns that
        // into a NotFound ApiException instead of returning null.
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public async Task<ViewGenCompanyObject>GetFullById(int id)
    {
        // Uses the same id, Eid and Active filter as GetById but runs it through the base view
        // query, so a company absent from this view also gives NotFound.
        IEnumerable<ViewGenCompany> query = await GetViewFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public async Task<ViewGenCompanyBaseObject> GetBaseById(int id)
    {
        IEnumerable<ViewGenCompanyBase> query = await GetViewBaseFilteredAsync(x =>
            x.Id == id &&
            x.Eid == _global.Eid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public Task<List<GenCompanyObject>> GetSetByIds(List<int> ids)
    {
        // Joins the company set with the in-memory id list, so each id yields one row per matching
        // company. For example, ids [3, 3, 7], where 3 and 7 are active in the current Eid, return
        // company 3 twice and company 7 once. Unknown or inactive ids are dropped silently rather
        // than raising NotFound, and an empty list gives an empty result.
        var query = _context.Set<GenCompany>()
            .Join(
                ids,      
                company => company.Id,           
                idsObject => idsObject,    
                (company, idsObject) => new { company, idsObject }    
            )
            .Where(h => h.company.Eid == _global.Eid 
                        && h.company.Active)  
            .Select(h => h.company);

        // The query runs synchronously when the mapper enumerates it; Task.FromResult only wraps
        // the finished list.
        return Task.FromResult(_mapper.Map<List<GenCompanyObject>>(query));
    }

    public Task<List<ViewGenCompanyObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGenCompany>()
            .Join(
                ids,      
                company => company.Id,           
                idsObject => idsObject,    
                (company, idsObject) => new { company, idsObject }    
            )
            .Where(h => h.company.Eid == _global.Eid 
                        && h.company.Active)  
            .Select(h => h.company);

        return Task.FromResult(_mapper.Map<List<ViewGenCompanyObject>>(query));
    }

    public Task<List<ViewGenCompanyBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewGenCompanyBase>()
            .Join(
                ids,      
                company => company.Id,           
                idsObject => idsObject,    
                (company, idsObject) => new { company, idsObject }    
            )
            .Where(h => h.company.Eid == _global.Eid 
                        && h.company.Active)  
            .Select(h => h.company);

        return Task.FromResult(_mapper.Map<List<ViewGenCompanyBaseObject>>(query));
    }

    public async Task<GenCompanyObject> GetByCode(string code)
    {
        IEnumerable<GenCompany> query = await GetFilteredAsync(x =>
            x.CompanyCode == code &&
            x.Eid == _global.Eid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public async Task<ViewGenCompanyObject> GetFullByCode(string code)
    {
        IEnumerable<ViewGenCompany> query = await GetViewFilteredAsync(x =>
            x.CompanyCode == code &&
            x.Eid == _global.Eid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public async Task<ViewGenCompanyBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewGenCompanyBase> query = await GetViewBaseFilteredAsync(x =>
            x.CompanyCode == code &&
            x.Eid == _global.Eid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }

    public async Task<List<GenCompanyObject>> GetAll(
        string cmmKeyword, 
        string? spName = null, 
        int? foreignValue = null)
    {
        // Any filtering by spName, foreignValue and cmmKeyword is done by the base GetAllData;
        // here the rows are only mapped to the object type.
        var query = await GetAllData<GenCompany>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<GenCompanyObject>>(query);
    }

    public async Task<List<ViewGenCompanyObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var query = await GetAllData<ViewGenCompany>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenCompanyObject>>(query);
    }

    public async Task<List<ViewGenCompanyBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        var query = await GetAllData<ViewGenCompanyBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewGenCompanyBaseObject>>(query);
    }

    public async Task<GenCompanyObject> Insert(GenCompanyObject input)
    {
        // Wraps the single input in a one-element list and reuses BulkInsert; an empty result is
        // reported as BadRequest.
        var query = await BulkInsert(new List<GenCompanyObject> {input});
        return query.FirstOrDefault() 
               ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<GenCompanyObject>> BulkInsert(List<GenCompanyObject> input)
    {
        // The explicit type argument excludes this non-generic overload from resolution, so the
        // call goes to the base generic BulkInsert rather than recursing.
        var query = await BulkInsert<GenCompanyObject>(input);
        return _mapper.Map<List<GenCompanyObject>>(query);
    }

    public async Task Update( GenCompanyObject input)
    {
        // This lookup is only a guard: it throws NotFound unless the id belongs to the current Eid
        // and is active. Inactive companies therefore cannot be updated through this method, while
        // BulkUpdate applies no such check.
        await GetById(input.Id);
        await BulkUpdate(new List<GenCompanyObject> { input });
    }

    public async Task BulkUpdate(List<GenCompanyObject> input)
    {
        // As with BulkInsert, the type argument routes this to the base generic BulkUpdate, which
        // receives the list without any existence or Eid check.
        await BulkUpdate<GenCompanyObject>(input);
    }

    public async  Task SetActiveById(int id, bool active)
    {
        // The lookup does not require Active, so a company that is already inactive can be switched
        // back on; other ids throw NotFound.
        var company = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(company.Id, active);
    }

    public async  Task SetActiveByCode(string code, bool active)
    {
        // As in SetActiveById, Active is not required; if several rows in the Eid share the code,
        // only the first match is switched.
        var company = (await GetFilteredAsync(x => x.CompanyCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(company.Id, active);
    }

    public async Task<List<GenCompanyObject>> GetAllByUid(string uid)
    {
        // Unlike the other lookups, this filters on Uid and Active only, with no Eid condition.
        // Active companies with that uid are returned whatever their Eid, and no match gives an
        // empty list rather than NotFound.
        var query = await GetFilteredAsync(x =>
            x.Uid == uid &&
            x.Active);

        return query.ToList<GenCompanyObject>();
    }

    public async Task<GenCompanyObject> GetThisCompany()
    {
        // Matches both Eid and Uid taken from Global; if more than one active row matches, the
        // first returned is used.
        IEnumerable<GenCompany> query = await GetFilteredAsync(x =>
            x.Eid == _global.Eid &&
            x.Uid == _global.Uid &&
            x.Active);
        
        var company = query.FirstOrDefault()
                      ?? throw new ApiException(StatusCodeEnum.NotFound);

        return company;
    }
}
