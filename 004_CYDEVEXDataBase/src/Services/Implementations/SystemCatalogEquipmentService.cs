/*
 * Serves equipment catalog records in three shapes: the entity, a full view and a base view. Every
 * read is limited to rows whose Eid matches the current Global.Eid and that are Active. Single
 * reads throw NotFound when nothing matches, while set reads simply leave out ids that fail the
 * filter. Writes go to the generic bulk methods of BaseRepository, and AutoMapper turns the
 * results into the object types. Update and SetActiveById call GetById first, so a record that is
 * missing, inactive or under another Eid raises NotFound before any write.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Exceptions;
using AutoMapper;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The context and global go both to BaseRepository and to this class's own fields, so the base
/// methods and the direct queries below use the same instances.
/// </summary>
public class SystemCatalogEquipmentService(
    ILogger<SystemCatalogEquipmentService> logger,
    CYDEVEXContext context,
    Global global,
    IMapper mapper)
    : BaseRepository<
        CatSystemCatalogEquipment,
        ViewCatSystemCatalogEquipment,
        ViewCatSystemCatalogEquipmentBase,
        CYDEVEXContext>(context, global)
{
    private readonly ILogger<SystemCatalogEquipmentService> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly CYDEVEXContext _context =
        context ?? throw new ArgumentNullException(nameof(context));
    private readonly Global _global =
        global ?? throw new ArgumentNullException(nameof(global));

    private readonly IMapper _mapper =
        mapper ?? throw new ArgumentNullException(nameof(mapper));

    public async Task<CatSystemCatalogEquipmentObject>
        GetById(int id)
    {
        // All three conditions must hold together. For example, id 5 under the current Eid but
        // with Active false gives no row, and the method throws NotFound rather than returning
        // null.
        return (await GetFilteredAsync(x => x.Id == id &&
            x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatSystemCatalogEquipmentObject>
        GetFullById(int id)
    {
        // Same Eid and Active rule as GetById, read from the full view.
        return (await GetViewFilteredAsync(x => x.Id == id &&
            x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCatSystemCatalogEquipmentBaseObject>
        GetBaseById(int id)
    {
        // Same rule again, read from the base view.
        return (await GetViewBaseFilteredAsync(x => x.Id == id &&
            x.Eid == _global.Eid && x.Active)).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public Task<List<CatSystemCatalogEquipmentObject>>
        GetSetByIds(List<int> ids)
    {
        // The inner join keeps only stored ids that appear in the list, and it yields one row for
        // each match. So ids [3, 3] with record 3 active gives two copies, and an empty list gives
        // an empty result. Unlike GetById, ids that fail the Eid or Active filter are dropped
        // without error.
        var result = _context.Set<CatSystemCatalogEquipment>()
            .Join(
                ids,
                systemCatalogEquipment => systemCatalogEquipment.Id,
                idsObject => idsObject,
                (systemCatalogEquipment, idsObject) => new
                {
                    systemCatalogEquipment,
                    idsObject
                }
            )
            .Where(x => x.systemCatalogEquipment.Eid == _global.Eid
                && x.systemCatalogEquipment.Active)
            .Select(x => x.systemCatalogEquipment);

        // Mapping to a list enumerates the query here, synchronously. Task.FromResult then wraps a
        // list that is already built.
        var list = _mapper.Map<List<CatSystemCatalogEquipmentObject>>(result);

        return Task.FromResult(list);
    }

    public Task<List<ViewCatSystemCatalogEquipmentObject>>
        GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the full view set.
        var result = _context.Set<ViewCatSystemCatalogEquipment>()
            .Join(
                ids,
                systemCatalogEquipment => systemCatalogEquipment.Id,
                idsObject => idsObject,
                (systemCatalogEquipment, idsObject) => new
                {
                    systemCatalogEquipment,
                    idsObject
                }
            )
            .Where(x => x.systemCatalogEquipment.Eid == _global.Eid
                && x.systemCatalogEquipment.Active)
            .Select(x => x.systemCatalogEquipment);

        var list = _mapper.Map<List<ViewCatSystemCatalogEquipmentObject>>(result);

        return Task.FromResult(list);
    }

    public Task<List<ViewCatSystemCatalogEquipmentBaseObject>>
        GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, run against the base view set.
        var result = _context.Set<ViewCatSystemCatalogEquipmentBase>()
            .Join(
                ids,
                systemCatalogEquipment => systemCatalogEquipment.Id,
                idsObject => idsObject,
                (systemCatalogEquipment, idsObject) => new
                {
                    systemCatalogEquipment,
                    idsObject
                }
            )
            .Where(x => x.systemCatalogEquipment.Eid == _global.Eid
                && x.systemCatalogEquipment.Active)
            .Select(x => x.systemCatalogEquipment);

        var list = _mapper.Map<List<ViewCatSystemCatalogEquipmentBaseObject>>(result);

        return Task.FromResult(list);
    }

    public async Task<List<CatSystemCatalogEquipmentObject>> GetAll(
        string cmmKeyword,
        string spName = null,
        int? foreignValue = null)
    {
        // The arguments are passed in the order spName, foreignValue, cmmKeyword, which is not the
        // order this method declares them in.
        var dataList = await GetAllData<CatSystemCatalogEquipment>(
            spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<CatSystemCatalogEquipmentObject>>(dataList);
    }

    public async Task<List<ViewCatSystemCatalogEquipmentObject>>
        GetAllFull(
            string cmmKeyword,
            string spName = null,
            int? foreignValue = null)
    {
        var dataList = await GetAllData<ViewCatSystemCatalogEquipment>(
            spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatSystemCatalogEquipmentObject>>(dataList);
    }

    public async Task<List<ViewCatSystemCatalogEquipmentBaseObject>>
        GetAllBase(
            string cmmKeyword,
            string spName = null,
            int? foreignValue = null)
    {
        var dataList = await GetAllData<ViewCatSystemCatalogEquipmentBase>(
            spName, foreignValue, cmmKeyword);

        return _mapper.Map<List<ViewCatSystemCatalogEquipmentBaseObject>>(dataList);
    }

    public async Task<CatSystemCatalogEquipmentObject>
        Insert(
            CatSystemCatalogEquipmentObject input)
    {
        // The single input is sent as a one-item list. An empty or null first result becomes
        // BadRequest.
        return (await BulkInsert(new List<CatSystemCatalogEquipmentObject> { input })).FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<CatSystemCatalogEquipmentObject>>
        BulkInsert(List<CatSystemCatalogEquipmentObject> input)
    {
        // The explicit type argument selects the generic base BulkInsert. Without it, overload
        // resolution would pick this non-generic method and call itself.
        var result = await BulkInsert<CatSystemCatalogEquipmentObject>(input);
        return _mapper.Map<List<CatSystemCatalogEquipmentObject>>(result);
    }

    public async Task
        Update(CatSystemCatalogEquipmentObject input)
    {
        // The returned record is discarded; the call is made only for its NotFound check.
        await GetById(input.Id);

        await BulkUpdate(new List<CatSystemCatalogEquipmentObject> { input });
    }

    public async Task
        BulkUpdate(List<CatSystemCatalogEquipmentObject> input)
    {
        // The explicit type argument again routes to the base method and not back to this
        // overload.
        await BulkUpdate<CatSystemCatalogEquipmentObject>(input);
    }

    public async Task
        SetActiveById(int id, bool active)
    {
        // Because GetById requires Active, an id that is already inactive raises NotFound here, so
        // this path only acts on records that are currently active.
        var input = await GetById(id);

        await Active(input.Id, active);
    }
}
