/*
 * Reads and writes loan-equipment records for the current Eid taken from _global, in three shapes:
 * the entity, a full view and a base view, each mapped to a transport object with AutoMapper.
 * Lookups by a single id filter on Id, Eid and Active, and throw a NotFound ApiException when
 * nothing matches. Lookups by a set of ids join the given list against the context set. Writes go
 * through the base class's generic bulk methods, and the single-record Insert and Update wrap
 * their input in a one-element list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations;

public class LoanEquipmentService : BaseRepository<EquLoanEquipment, ViewEquLoanEquipment, ViewEquLoanEquipmentBase, CYDEVEXContext>
{
    private readonly ILogger<LoanEquipmentService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies the Eid that every read filter below compares against, so records of another Eid
    /// are never returned.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Throws ArgumentNullException for any null dependency; context and global are also handed to
    /// the base repository.
    /// </summary>
    public LoanEquipmentService(ILogger<LoanEquipmentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<EquLoanEquipmentObject> GetById(int id)
    {
        // Because Eid and Active are part of the filter, an existing id that belongs to another
        // Eid or is inactive also yields NotFound.
        var data = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquLoanEquipmentObject> GetFullById(int id)
    {
        var data = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public async Task<ViewEquLoanEquipmentBaseObject> GetBaseById(int id)
    {
        var data = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    public Task<List<EquLoanEquipmentObject>> GetSetByIds(List<int> ids)
    {
        // The query runs synchronously at ToList, and the result is wrapped in a completed task.
        // Ids with no active match for this Eid are dropped without error, an empty list gives an
        // empty result, and an id listed twice matches twice under join semantics, so [3, 3] can
        // return record 3 twice.
        var data = (from loanEquipment in _context.Set<EquLoanEquipment>()
            join idsObject in ids on loanEquipment.Id equals idsObject
            where loanEquipment.Eid == _global.Eid && loanEquipment.Active
            select loanEquipment
        ).ToList();
        return Task.FromResult(_mapper.Map<List<EquLoanEquipmentObject>>(data));
    }

    public Task<List<ViewEquLoanEquipmentObject>> GetFullSetByIds(List<int> ids)
    {
        var data = (from loanEquipment in _context.Set<ViewEquLoanEquipment>()
            join idsObject in ids on loanEquipment.Id equals idsObject
            where loanEquipment.Eid == _global.Eid && loanEquipment.Active
            select loanEquipment
        ).ToList();
        return Task.FromResult(_mapper.Map<List<ViewEquLoanEquipmentObject>>(data));
    }

    public Task<List<ViewEquLoanEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var data = (from loanEquipment in _context.Set<ViewEquLoanEquipmentBase>()
            join idsObject in ids on loanEquipment.Id equals idsObject
            where loanEquipment.Eid == _global.Eid && loanEquipment.Active
            select loanEquipment
        ).ToList();
        return Task.FromResult(_mapper.Map<List<ViewEquLoanEquipmentBaseObject>>(data));
    }

    public async Task<List<EquLoanEquipmentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The arguments are passed as spName, foreignValue, cmmKeyword, which is not the order of
        // this method's own parameters.
        var res = await GetAllData<EquLoanEquipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<EquLoanEquipmentObject>>(res);
    }
    public async Task<List<ViewEquLoanEquipmentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var res = await GetAllData<ViewEquLoanEquipment>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewEquLoanEquipmentObject>>(res);
    }
    public async Task<List<ViewEquLoanEquipmentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var res = await GetAllData<ViewEquLoanEquipmentBase>(spName, foreignValue, cmmKeyword);
        return _mapper.Map<List<ViewEquLoanEquipmentBaseObject>>(res);
    }

    public async Task<EquLoanEquipmentObject> Insert(EquLoanEquipmentObject input)
    {
        var data = await BulkInsert(new List<EquLoanEquipmentObject> { input });
        // An empty result from the bulk insert is reported as BadRequest rather than returned as
        // null.
        return data.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }

    public async Task<List<EquLoanEquipmentObject>> BulkInsert(List<EquLoanEquipmentObject> input)
    {
        // The explicit type argument selects the base class's generic BulkInsert instead of
        // recursing into this overload.
        var res = await BulkInsert<EquLoanEquipmentObject>(input);
        return _mapper.Map<List<EquLoanEquipmentObject>>(res);
    }

    public async Task Update(EquLoanEquipmentObject input)
    {
        // Only an existence check: it throws NotFound for a missing, inactive or other-Eid record
        // before any write, and its result is discarded.
        _ = await GetById(input.Id);
        await BulkUpdate(new List<EquLoanEquipmentObject> { input });
    }

    public async Task BulkUpdate(List<EquLoanEquipmentObject> input)
    {
        // Unlike Update, this performs no existence or Eid check on the input records.
        await BulkUpdate<EquLoanEquipmentObject>(input);
    }

    public async Task SetActiveById(int id, bool active)
    {
        // The lookup does not filter on Active, so this can also switch records that are currently
        // inactive. An inactive record is found here and can be reactivated through this method.
        var data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Uses the Id of the record that was found, which equals the requested id once the lookup
        // has succeeded.
        await Active(data.Id, active);
    }
}
