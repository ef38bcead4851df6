/*
 * Serves tenant-scoped reads and writes for third-sector records in three shapes: the table
 * entity, a full view and a base view. Every single-record read filters by id, the current
 * tenant's Eid and the Active flag, and throws ApiException with NotFound when nothing matches.
 * The id-set reads join a caller's id list against the matching DbSet, and AutoMapper turns the
 * result into transfer objects. Single-item insert and update wrap the input in a one-element list
 * and go through the bulk paths, which call the generic base-class methods.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations;

public class ThirdSectorService : BaseRepository<TerThirdSector, ViewTerThirdSector, ViewTerThirdSectorBase, CYDEVEXContext>
{
    private readonly ILogger<ThirdSectorService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before these null checks run, so the checks
    /// guard only this class's own fields.
    /// </summary>
    public ThirdSectorService(ILogger<ThirdSectorService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region GET
    public async Task<TerThirdSectorObject> GetById(int id)
    {
        // An inactive record, or one from another tenant, gives NotFound here exactly as a missing
        // id does.
        var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                     throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return result;
    }

    public async Task<ViewTerThirdSectorObject> GetFullById(int id)
    {
        var result = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                     throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return result;
    }
    
    public async Task<ViewTerThirdSectorBaseObject> GetBaseById(int id)
    {
        var result = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                     throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return result;
    }

    /// <summary>
    /// The Map call enumerates the query before returning, so the returned Task is already complete
    /// and no awaiting happens inside. An empty id list gives an empty list.
    /// </summary>
    public Task<List<TerThirdSectorObject>> GetSetByIds(List<int> ids)
    {
        var entities = _context.Set<TerThirdSector>();

        var searchSet = ids;
        // Joining on the id list returns only the ids that exist, are active and belong to the
        // tenant; unknown ids are silently dropped rather than raising NotFound.
        var query = from thirdSector in entities 
            join idsObject in searchSet on thirdSector.Id equals idsObject
            where thirdSector.Eid == _global.Eid && thirdSector.Active 
            select thirdSector;

        var resultSet = _mapper.Map<List<TerThirdSectorObject>>(query);
        
        return Task.FromResult(resultSet);
    }

    public Task<List<ViewTerThirdSectorObject>> GetFullSetByIds(List<int> ids)
    {
        var entities = _context.Set<ViewTerThirdSector>();

        var searchSet = ids;
        var query = from thirdSector in entities 
            join idsObject in searchSet on thirdSector.Id equals idsObject
            where thirdSector.Eid == _global.Eid && thirdSector.Active 
            select thirdSector;

        var resultSet = _mapper.Map<List<ViewTerThirdSectorObject>>(query);
        
        return Task.FromResult(resultSet);
    }
    
    public Task<List<ViewTerThirdSectorBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var entities = _context.Set<ViewTerThirdSectorBase>();

        var searchSet = ids;
        var query = from thirdSector in entities 
            join idsObject in searchSet on thirdSector.Id equals idsObject
            where thirdSector.Eid == _global.Eid && thirdSector.Active 
            select thirdSector;

        var resultSet = _mapper.Map<List<ViewTerThirdSectorBaseObject>>(query);
        
        return Task.FromResult(resultSet);
    }

    public async Task<List<TerThirdSectorObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed to GetAllData in a different order from this method's
        // parameters: spName, foreignValue, then cmmKeyword.
        var result = _mapper.Map<List<TerThirdSectorObject>>(await GetAllData<TerThirdSector>(spName, foreignValue, cmmKeyword));
        return result;
    }

    public async Task<List<ViewTerThirdSectorObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewTerThirdSectorObject>>(await GetAllData<ViewTerThirdSector>(spName, foreignValue, cmmKeyword));
        return result;
    }
    
    public async Task<List<ViewTerThirdSectorBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var result = _mapper.Map<List<ViewTerThirdSectorBaseObject>>(await GetAllData<ViewTerThirdSectorBase>(spName, foreignValue, cmmKeyword));
        return result;
    }
    #endregion

    #region INSERT

    public async Task<TerThirdSectorObject> Insert(TerThirdSectorObject input)
    {
        // If BulkInsert returns an empty list for the single input, the insert is reported as
        // BadRequest.
        var result = (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        return result;
    }
    
    public async Task<List<TerThirdSectorObject>> BulkInsert(List<TerThirdSectorObject> input)
    {
        // The explicit type argument binds this call to the base class's generic BulkInsert, not
        // back to this method, so it does not recurse.
        var result = _mapper.Map<List<TerThirdSectorObject>>(await BulkInsert<TerThirdSectorObject>(input));
        return result;
    }
    #endregion

    #region UPDATE

    public async Task Update(TerThirdSectorObject input)
    {
        // GetById is called only for its check: it throws NotFound if the id is missing, inactive
        // or belongs to another tenant. This blocks updating such records through this path, which
        // BulkUpdate does not do.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<TerThirdSectorObject> input)
    {
        // This calls the generic base BulkUpdate with no per-item existence check, unlike Update.
        await BulkUpdate<TerThirdSectorObject>(input);
    }
    #endregion

    #region DELETE

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds records of this tenant, active or not, so an inactive one can be
        // switched back on through this method; any other id gives 404.
        var input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // input.Id equals id here because the filter matched on it. Active is a base-class method.
        await Active(input.Id, active);
    }
    #endregion
}
