/*
 * Reads and writes third-party price list records, always filtered to the establishment held in
 * the shared Global's Eid. Reads come in three shapes (the table entity, a full view and a base
 * view), each offered by single id, by a set of ids and as a filtered full list, with AutoMapper
 * turning the rows into the returned object types. Writes go through the base repository's generic
 * bulk insert and update; the single-record Insert and Update wrap their input in a one-element
 * list and reuse those paths. Update calls GetById first, so only an existing active record of the
 * current Eid can be changed that way.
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
using Serilog;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace CYDEVEX.DataBase.Services.Implementations;

///<summary>Class qui permet de Management la table TerThirdPricelist en base de données SqlServer</summary>
public class ThirdPricelistService : BaseRepository<TerThirdPricelist, ViewTerThirdPricelist, ViewTerThirdPricelistBase, CYDEVEXContext>
{
    /// <summary>
    /// Injected logger, held for this service's own use.
    /// </summary>
    private readonly ILogger<ThirdPricelistService> _logger;
    /// <summary>
    /// Kept alongside the base class's copy so the id-set queries can reach the DbSets directly.
    /// </summary>
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid scopes every query in this class to the current establishment.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    ///<summary>Constructeur pour ThirdPricelistService</summary> 
    public ThirdPricelistService(ILogger<ThirdPricelistService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // The base constructor has already received context and global before these checks run, so
        // a null there reaches the base first.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    ///<summary>Recupérer TerThirdPricelist By Id</summary>
    public async Task<TerThirdPricelistObject> GetById(int id)
    {
        // A missing id, a record of another Eid and an inactive record all end up as the same
        // NotFound.
        var dbTerThirdPricelist = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return dbTerThirdPricelist;
    }

    ///<summary>Recupérer ViewTerThirdPricelist By Id</summary>
    public async Task<ViewTerThirdPricelistObject> GetFullById(int id)
    {
        // Same rule as GetById, applied to the full view; only Id, Eid and Active are tested.
        var dbTerThirdPricelistFull = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return dbTerThirdPricelistFull;
    }

    ///<summary>Recupérer ViewTerThirdPricelistBase By Id</summary>
    public async Task<ViewTerThirdPricelistBaseObject> GetBaseById(int id)
    {
        // Same rule again, applied to the base view.
        var dbTerThirdPricelistBase = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        return dbTerThirdPricelistBase;
    }

    ///<summary>Get ThirdPricelist by Ids</summary> 
    public Task<List<TerThirdPricelistObject>> GetSetByIds(List<int> ids)
    {
        // Joining on the ids list yields one row per matching id, so ids [5, 5] return record 5
        // twice and an empty list returns nothing; unknown ids are simply dropped, with no
        // NotFound.
        var res = _context.Set<TerThirdPricelist>().Join(ids, thirdPricelist => thirdPricelist.Id, idsObject => idsObject, (thirdPricelist, idsObject) => thirdPricelist).Where(thirdPricelist => thirdPricelist.Eid == _global.Eid && thirdPricelist.Active).Select(thirdPricelist => thirdPricelist);
        // Mapping enumerates the query here, so it runs synchronously and Task.FromResult only
        // wraps an already finished result.
        return Task.FromResult(_mapper.Map<List<TerThirdPricelistObject>>(res));
    }

    ///<summary>Get ThirdPricelist full by Ids</summary> 
    public Task<List<ViewTerThirdPricelistObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join-and-filter as GetSetByIds, run against the full view.
        var res = _context.Set<ViewTerThirdPricelist>().Join(ids, thirdPricelist => thirdPricelist.Id, idsObject => idsObject, (thirdPricelist, idsObject) => thirdPricelist).Where(thirdPricelist => thirdPricelist.Eid == _global.Eid && thirdPricelist.Active).Select(thirdPricelist => thirdPricelist);
        return Task.FromResult(_mapper.Map<List<ViewTerThirdPricelistObject>>(res));
    }

    ///<summary>Get ThirdPricelist base by Ids</summary> 
    public Task<List<ViewTerThirdPricelistBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join-and-filter as GetSetByIds, run against the base view.
        var res = _context.Set<ViewTerThirdPricelistBase>().Join(ids, thirdPricelist => thirdPricelist.Id, idsObject => idsObject, (thirdPricelist, idsObject) => thirdPricelist).Where(thirdPricelist => thirdPricelist.Eid == _global.Eid && thirdPricelist.Active).Select(thirdPricelist => thirdPricelist);
        return Task.FromResult(_mapper.Map<List<ViewTerThirdPricelistBaseObject>>(res));
    }

    ///<summary>Obtenir la liste complète filtrés de TerThirdPricelist</summary>
    public async Task<List<TerThirdPricelistObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The keyword and the optional stored procedure name and foreign value are passed through
        // unchanged; the filtering itself happens in the base GetAllData.
        var dbTerThirdPricelist = await GetAllData<TerThirdPricelist>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<TerThirdPricelistObject>>(dbTerThirdPricelist);
    }

    ///<summary>Obtenir la liste complète filtrés de ViewTerThirdPricelist</summary>
    public async Task<List<ViewTerThirdPricelistObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var dbTerThirdPricelistFull = await GetAllData<ViewTerThirdPricelist>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerThirdPricelistObject>>(dbTerThirdPricelistFull);
    }

    ///<summary>Obtenir la liste complète filtrés de ViewTerThirdPricelistBase</summary>
    public async Task<List<ViewTerThirdPricelistBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var dbTerThirdPricelistBase = await GetAllData<ViewTerThirdPricelistBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewTerThirdPricelistBaseObject>>(dbTerThirdPricelistBase);
    }

    ///<summary>Insérer un nouveau enregistrement dans TerThirdPricelist</summary>
    public async Task<TerThirdPricelistObject> Insert(TerThirdPricelistObject input)
    {
        // A single record goes through the bulk path as a one-element list.
        var insertedThirdPricelistObjects = await BulkInsert(new List<TerThirdPricelistObject> { input });
        // If the bulk insert returns no rows, the call fails with BadRequest.
        return insertedThirdPricelistObjects.FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    ///<summary>Création d'une liste d'enregistrements dans TerThirdPricelist</summary>
    public async Task<List<TerThirdPricelistObject>> BulkInsert(List<TerThirdPricelistObject> input)
    {
        // The explicit type argument makes this call the base class's generic BulkInsert; without
        // it, overload resolution would pick this same method and it would recurse forever.
        var dbTerThirdPricelist = await BulkInsert<TerThirdPricelistObject>(input);
        var insertedThirdPricelistObject = _mapper.Map<List<TerThirdPricelistObject>>(dbTerThirdPricelist);
        return insertedThirdPricelistObject;
    }

    ///<summary>Mettre à jour un enregistrement dans TerThirdPricelist</summary>
    public async Task Update(TerThirdPricelistObject input)
    {
        // Throws NotFound before anything is written, unless the id belongs to an active record of
        // the current Eid.
        await GetById(input.Id);
        // Only this single-record path has the existence check; BulkUpdate called directly does
        // not look records up first.
        await BulkUpdate(new List<TerThirdPricelistObject> { input });
    }

    ///<summary>Mettre à jour un enregistrement dans TerThirdPricelist</summary>
    public async Task BulkUpdate(List<TerThirdPricelistObject> input)
    {
        // As in BulkInsert, the type argument sends the call to the base generic method instead of
        // back into this one.
        await BulkUpdate<TerThirdPricelistObject>(input);
    }

    ///<summary>Set the state active for an item in TerThirdPricelist with given id</summary>
    public async Task SetActiveById(int id, bool active)
    {
        // Only a record of the current establishment passes, whether active or not, so a
        // deactivated record can be found again here to reactivate it.
        var dbTerThirdPricelist = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id passed on is the one found under the current Eid, so a record of another
        // establishment never reaches Active.
        await Active(dbTerThirdPricelist.Id, active);
    }
}
