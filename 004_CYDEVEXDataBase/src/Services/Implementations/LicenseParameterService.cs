/*
 * Reads and writes license parameter records for the current Eid through the generic base
 * repository, mapping entities to transfer objects with AutoMapper. Each read exists in three
 * shapes: the table entity, a full view and a base view. Single-item reads, updates and activation
 * changes first look the row up by id, Eid and Active flag, so rows of another Eid or inactive
 * rows surface as a NotFound ApiException. Writes pass transfer objects straight to the base bulk
 * helpers.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Data.SqlClient;

namespace CYDEVEX.DataBase.Services.Implementations;

public class LicenseParameterService(
    ILogger<LicenseParameterService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper) :
    BaseRepository<LicLicenseParameter, ViewLicLicenseParameter, ViewLicLicenseParameterBase, CYDEVEXContext>(context, global)
{
    /// <summary>
    /// Each constructor dependency is checked here, so a null argument fails at construction with
    /// ArgumentNullException rather than at first use.
    /// </summary>
    private readonly ILogger<LicenseParameterService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<LicLicenseParameterObject> GetById(int id)
    {
        // Scoping to _global.Eid and Active means an existing id of another Eid, or an inactive
        // one, is treated the same as a missing id.
        var items = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var item = items.FirstOrDefault();
        // An empty result becomes a NotFound ApiException, so callers never receive null.
        return item ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseParameterObject> GetFullById(int id)
    {
        var items = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var item = items.FirstOrDefault();
        return item ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewLicLicenseParameterBaseObject> GetBaseById(int id)
    {
        var items = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var item = items.FirstOrDefault();
        return item ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<LicLicenseParameterObject>> GetSetByIds(List<int> ids)
    {
        // Joining on the id list drops unknown, inactive or foreign-Eid ids silently instead of
        // throwing. A repeated id yields its row once per occurrence: ids [4, 4] return the row
        // twice. ToList runs the query synchronously, and the result is only wrapped in a
        // completed task.
        var entities = _context.Set<LicLicenseParameter>().Join(ids, licenseParameter => licenseParameter.Id, idsObject => idsObject,
            (licenseParameter, idsObject) => new { licenseParameter }).Where(h => h.licenseParameter.Eid == _global.Eid && h.licenseParameter.Active)
            .Select(h => h.licenseParameter).ToList();
        return Task.FromResult(_mapper.Map<List<LicLicenseParameterObject>>(entities));
    }

    public Task<List<ViewLicLicenseParameterObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filters as the entity version, applied to the full view.
        var entities = _context.Set<ViewLicLicenseParameter>().Join(ids, licenseParameter => licenseParameter.Id, idsObject => idsObject,
            (licenseParameter, idsObject) => new { licenseParameter }).Where(h => h.licenseParameter.Eid == _global.Eid && h.licenseParameter.Active)
            .Select(h => h.licenseParameter).ToList();
        return Task.FromResult(_mapper.Map<List<ViewLicLicenseParameterObject>>(entities));
    }

    public Task<List<ViewLicLicenseParameterBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filters again, applied to the base view.
        var entities = _context.Set<ViewLicLicenseParameterBase>().Join(ids, licenseParameter => licenseParameter.Id, idsObject => idsObject,
            (licenseParameter, idsObject) => new { licenseParameter }).Where(h => h.licenseParameter.Eid == _global.Eid && h.licenseParameter.Active)
            .Select(h => h.licenseParameter).ToList();
        return Task.FromResult(_mapper.Map<List<ViewLicLicenseParameterBaseObject>>(entities));
    }

    public async Task<List<LicLicenseParameterObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The procedure name, foreign value and keyword are handed unchanged to the base
        // GetAllData, which decides how they select rows.
        var entities = await this.GetAllData<LicLicenseParameter>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<LicLicenseParameterObject>>(entities);
    }

    public async Task<List<ViewLicLicenseParameterObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var entities = await this.GetAllData<ViewLicLicenseParameter>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewLicLicenseParameterObject>>(entities);
    }

    public async Task<List<ViewLicLicenseParameterBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var entities = await this.GetAllData<ViewLicLicenseParameterBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewLicLicenseParameterBaseObject>>(entities);
    }

    public async Task<LicLicenseParameterObject> Insert(LicLicenseParameterObject input)
    {
        var result = await BulkInsert(new List<LicLicenseParameterObject> { input });
        // An empty result from the bulk insert is reported as BadRequest rather than null.
        return result.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<LicLicenseParameterObject>> BulkInsert(List<LicLicenseParameterObject> input)
    {
        // The explicit type argument binds this call to the generic base method, not to this
        // non-generic overload, so there is no recursion.
        var entities = await this.BulkInsert<LicLicenseParameterObject>(input);
        return _mapper.Map<List<LicLicenseParameterObject>>(entities);
    }

    public async Task Update(LicLicenseParameterObject input)
    {
        // The lookup runs only to throw NotFound before writing when the row is missing, inactive
        // or in another Eid.
        await GetById(input.Id);
        await BulkUpdate(new List<LicLicenseParameterObject> { input });
    }

    /// <summary>
    /// Unlike Update, items go to the base helper without a per-item existence or Eid check.
    /// </summary>
    public async Task BulkUpdate(List<LicLicenseParameterObject> input) => await this.BulkUpdate<LicLicenseParameterObject>(input);

    public async Task SetActiveById(int id, bool active)
    {
        // Because the lookup requires Active, an already inactive row throws NotFound here, so
        // this path cannot set it active again.
        var item = await GetById(id);
        await Active(item.Id, active);
    }
}
