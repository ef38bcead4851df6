/*
 * Serves contacts in three shapes (the table entity, a full view and a base view), each readable
 * by id, by code, by a list of ids or through a filtered GetAll. Single lookups turn an empty
 * result into a NotFound ApiException, while list lookups just return fewer rows. Writes go
 * through the base class's bulk helpers, and the single-item methods wrap their input in a
 * one-element list. Every query reads _global.Eid when it runs, so the company scope comes from
 * that shared object at call time.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Contact data access scoped to the current company (_global.Eid); every single and id-list lookup
/// except the SetActive ones also requires Active, so inactive contacts behave as missing.
/// </summary>
public class ContactService : BaseRepository<TerContact, ViewTerContact, ViewTerContactBase, CYDEVEXContext>
{
    private readonly ILogger<ContactService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global; 
    private readonly IMapper _mapper;
    /// <summary>
    /// The base constructor receives context and global before these null checks run, so the checks
    /// only guard this class's own fields.
    /// </summary>
    public ContactService(ILogger<ContactService> logger, CYDEVEXContext context, Global global, IMapper mapper) 
        : base(context, global)
    {
        this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
        this._context = context ?? throw new ArgumentNullException(nameof(context));
        this._global = global ?? throw new ArgumentNullException(nameof(global));
        this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// If several rows match, the first one is returned. A contact that exists but belongs to
    /// another company or is inactive gives the same 404 as an unknown id.
    /// </summary>
    public async Task<TerContactObject> GetById(int id)
    {
        var basicEntities = await GetFilteredAsync(x => x.Id == id && 
            x.Eid == this._global.Eid && x.Active);
        return basicEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewTerContactObject> GetFullById(int id)
    {
        var fullEntities = await GetViewFilteredAsync(x => x.Id == id && 
            x.Eid == this._global.Eid && x.Active);
        return fullEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerContactBaseObject> GetBaseById(int id)
    {
        var baseEntities = await GetViewBaseFilteredAsync(x => x.Id == id && 
            x.Eid == this._global.Eid && x.Active);
        return baseEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Joins the contact set with the caller's id list, so ids with no active contact in this
    /// company are dropped silently rather than raising 404. A repeated id yields the contact once
    /// per occurrence: for ids [5, 5, 9] with 9 inactive, contact 5 comes back twice. Row order is
    /// not tied to the order of the list. The query runs synchronously while the mapper enumerates
    /// it, and Task.FromResult only wraps the finished list.
    /// </summary>
    public Task<List<TerContactObject>> GetSetByIds(List<int> ids)
    {
        var contacts = this._context.Set<TerContact>();

        var basicEntities = contacts.Join(ids,
                contact => contact.Id,
                idsObject => idsObject,
                (contact, idsObject) => new { contact, idsObject })
            .Where(h => h.contact.Eid == this._global.Eid && h.contact.Active)
            .Select(h => h.contact);
        return Task.FromResult(this._mapper.Map<List<TerContactObject>>(basicEntities));
    }
    
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the full view.
    /// </summary>
    public Task<List<ViewTerContactObject>> GetFullSetByIds(List<int> ids)
    {
        var contacts = this._context.Set<ViewTerContact>();

        var fullEntities = contacts.Join(ids,
                contact => contact.Id,
                idsObject => idsObject,
                (contact, idsObject) => new { contact, idsObject })
            .Where(h => h.contact.Eid == this._global.Eid && h.contact.Active)
            .Select(h => h.contact);
        return Task.FromResult(this._mapper.Map<List<ViewTerContactObject>>(fullEntities));
    }
    
    /// <summary>
    /// Same join and filter as GetSetByIds, applied to the base view.
    /// </summary>
    public Task<List<ViewTerContactBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var contacts = this._context.Set<ViewTerContactBase>();

        var baseEntities = contacts.Join(ids,
                contact => contact.Id,
                idsObject => idsObject,
                (contact, idsObject) => new { contact, idsObject })
            .Where(h => h.contact.Eid == this._global.Eid && h.contact.Active)
            .Select(h => h.contact);
        return Task.FromResult(this._mapper.Map<List<ViewTerContactBaseObject>>(baseEntities));
    }

    /// <summary>
    /// Matches ContactCode exactly as given; if more than one active contact shares a code in the
    /// company, only the first is returned.
    /// </summary>
    public async Task<TerContactObject> GetByCode(string code)
    {
        var basicEntities = await GetFilteredAsync(x => x.ContactCode == code && 
            x.Eid == this._global.Eid && x.Active);
        return basicEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewTerContactObject> GetFullByCode(string code)
    {
        var fullEntities = await GetViewFilteredAsync(x => x.ContactCode == code && 
            x.Eid == this._global.Eid && x.Active);
        return fullEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerContactBaseObject> GetBaseByCode(string code)
    {
        var baseEntities = await GetViewBaseFilteredAsync(x => x.ContactCode == code && 
            x.Eid == this._global.Eid && x.Active);
        return baseEntities.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, which differs
    /// from this method's parameter order. This method adds no Eid or Active filter of its own.
    /// </summary>
    public async Task<List<TerContactObject>> GetAll(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return this._mapper.Map<List<TerContactObject>>(await this.GetAllData<TerContact>(spName,
            foreignValue, cmmKeyword));
    }
    public async Task<List<ViewTerContactObject>> GetAllFull(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return this._mapper.Map<List<ViewTerContactObject>>(await this.GetAllData<ViewTerContact>(spName,
            foreignValue, cmmKeyword));
    }
    
    public async Task<List<ViewTerContactBaseObject>> GetAllBase(string cmmKeyword, string? spName = null,
        int? foreignValue = null)
    {
        return this._mapper.Map<List<ViewTerContactBaseObject>>(await this.GetAllData<ViewTerContactBase>(spName,
            foreignValue, cmmKeyword));
    }

    /// <summary>
    /// If the bulk insert returns no rows, the call fails with BadRequest instead of returning
    /// null.
    /// </summary>
    public async Task<TerContactObject> Insert(TerContactObject input)
    {
        var items = await BulkInsert(new List<TerContactObject>(1){ input });
        return items.FirstOrDefault() ?? 
            throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    
    public async Task<List<TerContactObject>> BulkInsert(List<TerContactObject> input)
    {
        // Calls the base generic BulkInsert, then maps its result into a new TerContactObject
        // list.
        var rows = this._mapper.Map<List<TerContactObject>>(await this.BulkInsert<TerContactObject>(input));
        return rows;
    }
    
    public async Task Update(TerContactObject input)
    {
        // The result is discarded, because this call is only an existence check. A missing,
        // inactive or other-company contact throws 404 here, before anything is written. As a
        // result, Update cannot modify an inactive contact, while SetActiveById can.
        await this.GetById(input.Id);
        await this.BulkUpdate(new List<TerContactObject>(1){ input });
    }
    
    /// <summary>
    /// Performs no existence or company check and passes the list straight to the base update.
    /// </summary>
    public async Task BulkUpdate(List<TerContactObject> input)
    {
        await this.BulkUpdate<TerContactObject>(input);
    }
    
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds inactive contacts too, so a contact that is already inactive can be
        // switched back to active by id; other ids throw 404.
        var contact = (await GetFilteredAsync(x => x.Id == id && x.Eid == this._global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Uses the id of the row that was found, so the company-scoped lookup above decides which
        // record gets toggled.
        await this.Active(contact.Id, active);
    }
    
    public async Task SetActiveByCode(string code, bool active)
    {
        // The same rule applies by code: any contact in the current company can be found, active
        // or not, so reactivation works; other codes fail with 404.
        var contact = (await GetFilteredAsync(x => x.ContactCode == code && x.Eid == this._global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await this.Active(contact.Id, active);
    }

    /// <summary>
    /// When several active contacts in the company link to the same user id, the first one is
    /// returned; when none do, the call fails with 404.
    /// </summary>
    public async Task<TerContactObject> GetByIdUser(int idUser)
    {
        var fullEntities = await GetFilteredAsync(x => x.IdUser == idUser && 
                                                          x.Eid == this._global.Eid && x.Active);
        return fullEntities.ToList().FirstOrDefault() ?? 
               throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
}
