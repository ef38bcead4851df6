using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Linq;



namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Data service for third-party category records, scoped to the current company (_global.Eid).
/// Every Get method here also requires Active == true, so inactive records behave as if they do not
/// exist.
/// </summary>
public class NatureThirdService : BaseRepository<TerNatureThird, ViewTerNatureThird, ViewTerNatureThirdBase, CYDEVEXContext>
{
    #region Builder

    private readonly ILogger<NatureThirdService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public NatureThirdService(ILogger<NatureThirdService> logger,
                                    CYDEVEXContext context,
                                    Global global,
                                    IMapper mapper)
        : base(context,
           global)
    {
        // Each dependency is checked here so a missing registration fails at construction rather
        // than at first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #endregion

    #region GetById
    /// <summary>
    /// Returns only an active record of the current company. A missing id, an id owned by another
    /// company and an inactive id all give the same NotFound.
    /// </summary>
    public async Task<TerNatureThirdObject> GetById(int id)
    {
        var result = await GetFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid &&
                                                 x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerNatureThirdObject> GetFullById(int id)
    {
        var result = await GetViewFilteredAsync(x => x.Id == id &&
                                                     x.Eid == _global.Eid &&
                                                     x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerNatureThirdBaseObject> GetBaseById(int id)
    {
        var result = await GetViewBaseFilteredAsync(x => x.Id == id &&
                                                     x.Eid == _global.Eid &&
                                                     x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Ids with no matching active record of the current company are left out without error, so the
    /// result can be shorter than the input. An empty list gives an empty result.
    /// </summary>
    public Task<List<TerNatureThirdObject>> GetSetByIds(List<int> ids)
    {
        var set = _context.Set<TerNatureThird>();
        var query = from natureThird in set
                    join idsObject in ids on natureThird.Id equals idsObject
                    where natureThird.Eid == _global.Eid && natureThird.Active == true
                    select natureThird;
        // The query only runs when the mapper enumerates it, and that happens synchronously on the
        // calling thread. The returned task is already complete.
        return Task.FromResult(_mapper.Map<List<TerNatureThirdObject>>(query));
    }
    public Task<List<ViewTerNatureThirdObject>> GetFullSetByIds(List<int> ids)
    {
        var set = _context.Set<ViewTerNatureThird>();
        var query = from natureThird in set
                    join idsObject in ids on natureThird.Id equals idsObject
                    where natureThird.Eid == _global.Eid && natureThird.Active == true
                    select natureThird;
        return Task.FromResult(_mapper.Map<List<ViewTerNatureThirdObject>>(query));
    }
    public Task<List<ViewTerNatureThirdBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var set = _context.Set<ViewTerNatureThirdBase>();
        var query = from natureThird in set
                    join idsObject in ids on natureThird.Id equals idsObject
                    where natureThird.Eid == _global.Eid && natureThird.Active == true
                    select natureThird;
        return Task.FromResult(_mapper.Map<List<ViewTerNatureThirdBaseObject>>(query));
    }


    #endregion

    #region GetByCode
    /// <summary>
    /// Code lookups follow the same rule as the id lookups: only the current company's active
    /// records, otherwise NotFound.
    /// </summary>
    public async Task<TerNatureThirdObject> GetByCode(string code)
    {
        var result = await GetFilteredAsync(x => x.NatureThirdCode == code &&
                                                 x.Eid == _global.Eid &&
                                                 x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerNatureThirdObject> GetFullByCode(string code)
    {
        var result = await GetViewFilteredAsync(x => x.NatureThirdCode == code &&
                                                     x.Eid == _global.Eid &&
                                                     x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    public async Task<ViewTerNatureThirdBaseObject> GetBaseByCode(string code)
    {
        var result = await GetViewBaseFilteredAsync(x => x.NatureThirdCode == code &&
                                                     x.Eid == _global.Eid &&
                                                     x.Active == true);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }


    #endregion

    #region GetAll
    /// <summary>
    /// spName, foreignValue and cmmKeyword are passed unchanged to GetAllData. The three GetAll
    /// variants differ only in which entity or view they read and map.
    /// </summary>
    public async Task<List<TerNatureThirdObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var allData = await GetAllData<TerNatureThird>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<TerNatureThirdObject>>(allData);
    }
    public async Task<List<ViewTerNatureThirdObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var allData = await GetAllData<ViewTerNatureThird>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerNatureThirdObject>>(allData);
    }
    public async Task<List<ViewTerNatureThirdBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var allData = await GetAllData<ViewTerNatureThirdBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerNatureThirdBaseObject>>(allData);
    }

    #endregion

    #region Insert
    /// <summary>
    /// A single insert goes through the bulk path. If the bulk insert returns no row, the call
    /// reports BadRequest instead of returning null.
    /// </summary>
    public async Task<TerNatureThirdObject> Insert(TerNatureThirdObject input)
    {
        var result = await BulkInsert([input]);
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<TerNatureThirdObject>> BulkInsert(List<TerNatureThirdObject> input)
    {
        var result = _mapper.Map<List<TerNatureThirdObject>>(await BulkInsert<TerNatureThirdObject>(input));
        return result;
    }
    #endregion

    #region Update
    public async Task Update(TerNatureThirdObject input)
    {
        // This lookup is only a guard. It throws NotFound before any write when the record is
        // missing, belongs to another company, or is inactive. BulkUpdate does no such check.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }
    public async Task BulkUpdate(List<TerNatureThirdObject> input)
    {
        await BulkUpdate<TerNatureThirdObject>(input);
    }
    #endregion

    #region Enable/Disable
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup ignores Active so that an inactive record of the current company can be
        // switched back on. A missing id or an id of another company gives NotFound.
        var result = await GetFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid);
        var natureThirdObject = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(natureThirdObject.Id, active);
    }
    public async Task SetActiveByCode(string code, bool active)
    {
        // Resolving the code first means Active always receives the id of a record in the current
        // company, active or not.
        var natureThirdObject = (await GetFilteredAsync(x => x.NatureThirdCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(natureThirdObject.Id, active);
    }
    #endregion
}
