/*
 * Looks up, lists, inserts, updates and toggles the active flag of payment contract records,
 * returning them mapped to object types in three shapes. The single lookups use the inherited
 * filtered queries and turn an empty result into a NotFound ApiException. The id-set lookups build
 * their own join over the context and return whatever matches, with no error for absent ids.
 * Writes wrap single items in one-element lists and pass them to the inherited bulk methods. Each
 * id and code lookup also filters on the tenant id read from the shared Global instance.
 */
using System.Linq.Expressions;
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

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Data service for payment contracts in three shapes: the table, the full view and the base view.
/// Single and set lookups only return rows that belong to the current tenant (Eid) and are active;
/// the SetActive lookups also return inactive rows of the tenant.
/// </summary>
public class PaymentsContractService
    : BaseRepository<CntPaymentsContract, ViewCntPaymentsContract, ViewCntPaymentsContractBase,
        CYDEVEXContext>
{
    private readonly ILogger<PaymentsContractService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Supplies Eid, the tenant id that each id and code filter compares against. The lambdas read
    /// it through this field when the query is built, not when the service is constructed.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// Throws ArgumentNullException for each null dependency. The base constructor receives context
    /// and global before these checks run, because the base call executes before this body.
    /// </summary>
    public PaymentsContractService(
        ILogger<PaymentsContractService> logger
        , CYDEVEXContext context
        , Global global
        , IMapper mapper
    ) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }



    /// <summary>
    /// Adds the tenant and Active conditions to the id match. A record of another tenant or an
    /// inactive one therefore gives the same NotFound as a missing id, and only the first returned
    /// row is used.
    /// </summary>
    public async Task<CntPaymentsContractObject> GetById(int id)
    {
        var res = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCntPaymentsContractObject> GetFullById(int id)
    {
        var res = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewCntPaymentsContractBaseObject> GetBaseById(int id)
    {
        var res = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Joins the table with the caller's id list and keeps tenant rows that are active. Unknown,
    /// inactive or other-tenant ids are simply absent from the result, and an empty list yields an
    /// empty result. An id listed twice matches its record twice, so that record appears twice.
    /// </summary>
    public Task<List<CntPaymentsContractObject>> GetSetByIds(List<int> ids)
    {
        var paymentsContractQuery = _context.Set<CntPaymentsContract>();
        var res = paymentsContractQuery.Join(
                ids,
                paymentsContract => paymentsContract.Id,
                idsObject => idsObject,
                (paymentsContract, idsObject) => new { paymentsContract, idsObject })
            .Where(h => h.paymentsContract.Eid == _global.Eid &&
                        h.paymentsContract.Active)
            .Select(h => h.paymentsContract);
        // The mapper enumerates the query while building the list, so the database work is
        // finished before the already-completed task is returned.
        var result = _mapper.Map<List<CntPaymentsContractObject>>(res);
        return Task.FromResult(result);
    }

    /// <summary>
    /// Follows the same join and filter rules as GetSetByIds, but reads the full view.
    /// </summary>
    public Task<List<ViewCntPaymentsContractObject>> GetFullSetByIds(List<int> ids)
    {
        var paymentsContractQuery = _context.Set<ViewCntPaymentsContract>();
        var res = paymentsContractQuery.Join(
                ids,
                paymentsContract => paymentsContract.Id,
                idsObject => idsObject,
                (paymentsContract, idsObject) => new { paymentsContract, idsObject })
            .Where(h => h.paymentsContract.Eid == _global.Eid &&
                        h.paymentsContract.Active)
            .Select(h => h.paymentsContract);
        var result = _mapper.Map<List<ViewCntPaymentsContractObject>>(res);
        return Task.FromResult(result);
    }
    
    /// <summary>
    /// Follows the same join and filter rules as GetSetByIds, but reads the base view.
    /// </summary>
    public Task<List<ViewCntPaymentsContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var paymentsContractQuery = _context.Set<ViewCntPaymentsContractBase>();
        var res = paymentsContractQuery.Join(
                ids,
                paymentsContract => paymentsContract.Id,
                idsObject => idsObject,
                (paymentsContract, idsObject) => new { paymentsContract, idsObject })
            .Where(h => h.paymentsContract.Eid == _global.Eid &&
                        h.paymentsContract.Active)
            .Select(h => h.paymentsContract);
        var result = _mapper.Map<List<ViewCntPaymentsContractBaseObject>>(res);
        return Task.FromResult(result);
    }
    /// <summary>
    /// Compares the code exactly, together with the tenant and Active conditions. If several active
    /// tenant records share a code, the first row returned is used.
    /// </summary>
    public async Task<CntPaymentsContractObject> GetByCode(string code)
    {
        var res = await GetFilteredAsync(x => x.PaymentsContractCode == code  && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }

    public async Task<ViewCntPaymentsContractObject> GetFullByCode(string code)
    {
        var res = await GetViewFilteredAsync(x => x.PaymentsContractCode == code  && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<ViewCntPaymentsContractBaseObject> GetBaseByCode(string code)
    {
        var res = await GetViewBaseFilteredAsync(x => x.PaymentsContractCode == code  && x.Eid == _global.Eid && x.Active);
        return res.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Passes its arguments on as spName, foreignValue, cmmKeyword, an order that differs from this
    /// method's own parameter order. The base result is then mapped to the object type.
    /// </summary>
    public async Task<List<CntPaymentsContractObject>> GetAll(string cmmKeyword, string spName = null
        , int? foreignValue = null)
    {
        return  _mapper.Map<List<CntPaymentsContractObject>>(await GetAllData<CntPaymentsContract>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewCntPaymentsContractObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCntPaymentsContractObject>>(await GetAllData<ViewCntPaymentsContract>(spName, foreignValue, cmmKeyword));
    }

    public async Task<List<ViewCntPaymentsContractBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
    {
        return _mapper.Map<List<ViewCntPaymentsContractBaseObject>>(await GetAllData<ViewCntPaymentsContractBase>(spName, foreignValue, cmmKeyword));
    }
    /// <summary>
    /// Routes a single insert through the bulk path as a one-element list. If the bulk insert
    /// returns nothing, the call fails with BadRequest.
    /// </summary>
    public async Task<CntPaymentsContractObject> Insert(CntPaymentsContractObject input)
    {
        var result = await BulkInsert(new List<CntPaymentsContractObject>() { input });
        return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }

    public async Task<List<CntPaymentsContractObject>> BulkInsert(List<CntPaymentsContractObject> input)
    {
        // The explicit type argument makes this call bind to the inherited generic BulkInsert.
        // Without it, C# overload resolution would prefer this applicable derived method and the
        // call would recurse into itself.
        var result = await BulkInsert<CntPaymentsContractObject>(input);
        return _mapper.Map<List<CntPaymentsContractObject>>(result);
    }
    public async Task Update(CntPaymentsContractObject input)
    {
        // Acts as an existence check only: its result is discarded, and it throws NotFound before
        // any write when the id is not an active record of the current tenant.
        await GetById(input.Id);
        await BulkUpdate(new List<CntPaymentsContractObject>() { input });
    }

    public async Task BulkUpdate(List<CntPaymentsContractObject> input)
    {
        // As in BulkInsert, the explicit type argument selects the inherited generic method
        // instead of this one.
        await BulkUpdate<CntPaymentsContractObject>(input);
    }
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup also finds inactive records, so only a missing or other-tenant record fails
        // here with NotFound, whatever value of active is passed.
        var paymentsContract = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(paymentsContract.Id, active);
    }
    
    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById: the code must resolve to a record of the current tenant,
        // active or not, and its id is then used for the switch.
        var paymentsContract = (await GetFilteredAsync(x => x.PaymentsContractCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        await Active(paymentsContract.Id, active);
    }
}
