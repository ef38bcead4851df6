/*
 * Reads, inserts, updates and toggles the Active flag of state-type document profile records. It
 * works with three shapes of the same data: the DocStateTypeDocumentProfile entity, its full view
 * and its base view. Every read filters on the Eid held by the shared Global instance, and the
 * id-based reads also require Active. Single-record methods wrap inherited filtered or bulk
 * helpers and turn an empty result into an ApiException. Update and SetActiveById look the record
 * up first, so a missing id fails before any write.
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
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The type arguments are the entity, the two view types that the Full and Base methods query, and
/// the context they are read from.
/// </summary>
public class StateTypeDocumentProfileService : BaseRepository<DocStateTypeDocumentProfile, ViewDocStateTypeDocumentProfile, ViewDocStateTypeDocumentProfileBase, CYDEVEXContext>
{
    private readonly ILogger<StateTypeDocumentProfileService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;


    /// <summary>
    /// The context and Global reach the base constructor before the null checks below run.
    /// </summary>
    public StateTypeDocumentProfileService(ILogger<StateTypeDocumentProfileService> logger,
        CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// An inactive record, or one under another Eid, throws NotFound just like a missing id. Update
    /// relies on this lookup.
    /// </summary>
    public async Task<DocStateTypeDocumentProfileObject> GetById(int id)
    {
        var filteredBase = await GetFilteredAsync(x => x.Id == id
                                                       && x.Eid == _global.Eid
                                                       && x.Active);

        // A record that does not match the filters becomes NotFound instead of null.
        var entity = filteredBase.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    /// <summary>
    /// Same lookup as GetById, read through the full view.
    /// </summary>
    public async Task<ViewDocStateTypeDocumentProfileObject> GetFullById(int id)
    {
        var filteredBase = await GetViewFilteredAsync(x => x.Id == id
                                                           && x.Eid == _global.Eid
                                                           && x.Active);

        var entity = filteredBase.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }
    /// <summary>
    /// Same lookup again, read through the base view.
    /// </summary>
    public async Task<ViewDocStateTypeDocumentProfileBaseObject> GetBaseById(int id)
    {
        var filteredBase = await GetViewBaseFilteredAsync(x => x.Id == id
                                                               && x.Eid == _global.Eid
                                                               && x.Active);

        var entity = filteredBase.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        return entity;
    }

    /// <summary>
    /// Keeps rows whose Id is in ids, whose Eid matches and which are active. Ids without such a
    /// row are silently dropped, so the list can be shorter than ids, and an empty ids gives an
    /// empty list. By Join's semantics an id listed twice pairs with its row twice.
    /// </summary>
    public Task<List<DocStateTypeDocumentProfileObject>> GetSetByIds(List<int> ids)
    {
        var set = _context.Set<DocStateTypeDocumentProfile>();

        var dbList = set.Join(ids,
                stateTypeDocumentProfile => stateTypeDocumentProfile.Id,
                idsObject => idsObject, (stateTypeDocumentProfile, idsObject) => new
                {
                    stateTypeDocumentProfile,
                    idsObject
                })
            .Where(h => h.stateTypeDocumentProfile.Eid == _global.Eid && h.stateTypeDocumentProfile.Active)
            .Select(h => h.stateTypeDocumentProfile);

        // The query above is deferred and runs when the mapper enumerates it here, synchronously,
        // before Task.FromResult wraps the finished list.
        return Task.FromResult(_mapper.Map<List<DocStateTypeDocumentProfileObject>>(dbList));
    }

    /// <summary>
    /// Same join and filters as GetSetByIds, over the full view.
    /// </summary>
    public Task<List<ViewDocStateTypeDocumentProfileObject>> GetFullSetByIds(List<int> ids)
    {
        var set = _context.Set<ViewDocStateTypeDocumentProfile>();

        var dbList = set.Join(ids,
            stateTypeDocumentProfile => stateTypeDocumentProfile.Id,
            idsObject => idsObject, (stateTypeDocumentProfile, idsObject) => new
            {
                stateTypeDocumentProfile,
                idsObject
            })
            .Where(h => h.stateTypeDocumentProfile.Eid == _global.Eid && h.stateTypeDocumentProfile.Active)
            .Select(h => h.stateTypeDocumentProfile);

        return Task.FromResult(_mapper.Map<List<ViewDocStateTypeDocumentProfileObject>>(dbList));
    }

    /// <summary>
    /// Same again, over the base view.
    /// </summary>
    public Task<List<ViewDocStateTypeDocumentProfileBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var set = _context.Set<ViewDocStateTypeDocumentProfileBase>();

        var dbList = set.Join(ids,
            stateTypeDocumentProfile => stateTypeDocumentProfile.Id,
            idsObject => idsObject, (stateTypeDocumentProfile, idsObject) => new
            {
                stateTypeDocumentProfile,
                idsObject
            })
            .Where(h => h.stateTypeDocumentProfile.Eid == _global.Eid && h.stateTypeDocumentProfile.Active)
            .Select(h => h.stateTypeDocumentProfile);

        return Task.FromResult(_mapper.Map<List<ViewDocStateTypeDocumentProfileBaseObject>>(dbList));
    }

    /// <summary>
    /// The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, not in this
    /// method's parameter order.
    /// </summary>
    public async Task<List<DocStateTypeDocumentProfileObject>> GetAll(string cmmKeyword, string spName = null,
        int? foreignValue = null)
    {
        return _mapper.Map<List<DocStateTypeDocumentProfileObject>>(
            await GetAllData<DocStateTypeDocumentProfile>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewDocStateTypeDocumentProfileObject>> GetAllFull(string cmmKeyword,
        string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocStateTypeDocumentProfileObject>>(
            await GetAllData<ViewDocStateTypeDocumentProfile>(spName, foreignValue, cmmKeyword));
    }
    public async Task<List<ViewDocStateTypeDocumentProfileBaseObject>> GetAllBase(string cmmKeyword,
        string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewDocStateTypeDocumentProfileBaseObject>>(
            await GetAllData<ViewDocStateTypeDocumentProfileBase>(spName, foreignValue, cmmKeyword));
    }

    public async Task<DocStateTypeDocumentProfileObject> Insert(DocStateTypeDocumentProfileObject input)
    {
        // A single insert goes through the bulk path. An empty result is reported as BadRequest
        // rather than returning null.
        var resul = await BulkInsert(new List<DocStateTypeDocumentProfileObject> { input });
        return resul.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    /// <summary>
    /// The inherited generic BulkInsert is called with the object type, and whatever it returns is
    /// mapped into a list of DocStateTypeDocumentProfileObject.
    /// </summary>
    public async Task<List<DocStateTypeDocumentProfileObject>> BulkInsert(List<DocStateTypeDocumentProfileObject> input)
    {
        return _mapper.Map<List<DocStateTypeDocumentProfileObject>>(await BulkInsert<DocStateTypeDocumentProfileObject>(input));
    }
    /// <summary>
    /// Only records that GetById returns can be updated. An inactive record must first be
    /// reactivated through SetActiveById.
    /// </summary>
    public async Task Update(DocStateTypeDocumentProfileObject input)
    {
        // Check if the record exists
        await GetById(input.Id);
        

        // The write itself goes through BulkUpdate as a one-item list.
        await BulkUpdate(new List<DocStateTypeDocumentProfileObject> { input });
    }

    /// <summary>
    /// Unlike Update, this does no existence, Active or Eid check before calling the inherited
    /// generic BulkUpdate.
    /// </summary>
    public async Task BulkUpdate(List<DocStateTypeDocumentProfileObject> input)
    {
        await BulkUpdate<DocStateTypeDocumentProfileObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup is limited to the current company but not to active rows, so an inactive
        // record can be activated again. A missing id ends in NotFound before Active is called.
        var filteredBase = await GetFilteredAsync(x => x.Id == id
                                                       && x.Eid == _global.Eid);
        var entity = filteredBase.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        // The id passed on is the one read back from the Eid-filtered lookup, so Active is reached
        // only for a record under the current Eid.
        await Active(entity.Id, active);
    }
}
