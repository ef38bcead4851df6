/*
 * Reads, inserts, updates and toggles the active flag of tax-object records for the current tenant
 * (the Eid held by _global), on top of the generic BaseRepository. Every read comes in three
 * shapes: the TaxObjectTax entity, the ViewTaxObjectTax view and the ViewTaxObjectTaxBase view,
 * each returned as its matching Object model. Single lookups by id or code throw a NotFound
 * ApiException when nothing matches, while set lookups just return what matches. Single Insert and
 * Update are one-element calls to the bulk methods.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using AutoMapper;
using AutoMapper.QueryableExtensions;
using System.Linq.Expressions;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ObjectTaxService : BaseRepository<TaxObjectTax, ViewTaxObjectTax, ViewTaxObjectTaxBase, CYDEVEXContext>
    {
        /// <summary>
        /// Injected dependencies; context and global are also handed to the base repository, and
        /// _global.Eid scopes every query here to one tenant.
        /// </summary>
        private readonly ILogger<ObjectTaxService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ObjectTaxService(ILogger<ObjectTaxService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked for null at construction, so a missing registration fails
            // here rather than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<TaxObjectTaxObject> GetById(int id)
        {
            // Matches on id, tenant and Active together, so an id that exists but is inactive or
            // belongs to another tenant throws the same NotFound as one that does not exist.
            var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public async Task<ViewTaxObjectTaxObject> GetFullById(int id)
        {
            // Same filter as GetById, run against the full view instead of the entity.
            var item = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public async Task<ViewTaxObjectTaxBaseObject> GetBaseById(int id)
        {
            // Same filter again, against the base view.
            var item = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public Task<List<TaxObjectTaxObject>> GetSetByIds(List<int> ids)
        {
            // Joining the table with the id list keeps only rows whose Id is in the list; missing,
            // inactive or other-tenant ids are dropped silently instead of raising NotFound. For
            // ids [3, 7, 9] with 7 inactive, the result holds only 3 and 9.
            var items = _context.Set<TaxObjectTax>()
                .Join(ids,
                    objectTax => objectTax.Id,
                    idsObject => idsObject,
                    (objectTax, idsObject) => new { objectTax, idsObject })
                .Where(h => h.objectTax.Eid == _global.Eid && h.objectTax.Active)
                .Select(h => h.objectTax);

            // The work runs synchronously inside Map and is wrapped in an already completed task.
            return Task.FromResult(_mapper.Map<List<TaxObjectTaxObject>>(items));
        }

        public Task<List<ViewTaxObjectTaxObject>> GetFullSetByIds(List<int> ids)
        {
            var items = _context.Set<ViewTaxObjectTax>()
                .Join(ids,
                    objectTax => objectTax.Id,
                    idsObject => idsObject,
                    (objectTax, idsObject) => new { objectTax, idsObject })
                .Where(h => h.objectTax.Eid == _global.Eid && h.objectTax.Active)
                .Select(h => h.objectTax);

            return Task.FromResult(_mapper.Map<List<ViewTaxObjectTaxObject>>(items));
        }

        public Task<List<ViewTaxObjectTaxBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var items = _context.Set<ViewTaxObjectTaxBase>()
                .Join(ids,
                    objectTax => objectTax.Id,
                    idsObject => idsObject,
                    (objectTax, idsObject) => new { objectTax, idsObject })
                .Where(h => h.objectTax.Eid == _global.Eid && h.objectTax.Active)
                .Select(h => h.objectTax);

            return Task.FromResult(_mapper.Map<List<ViewTaxObjectTaxBaseObject>>(items));
        }

        public async Task<TaxObjectTaxObject> GetByCode(string code)
        {
            // Same rule as the id lookup: an inactive or other-tenant code gives NotFound.
            var item = (await GetFilteredAsync(x => x.ObjectTaxCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public async Task<ViewTaxObjectTaxObject> GetFullByCode(string code)
        {
            var item = (await GetViewFilteredAsync(x => x.ObjectTaxCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public async Task<ViewTaxObjectTaxBaseObject> GetBaseByCode(string code)
        {
            var item = (await GetViewBaseFilteredAsync(x => x.ObjectTaxCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return item;
        }

        public async Task<List<TaxObjectTaxObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments go to GetAllData in a different order (spName, foreignValue,
            // cmmKeyword) from this method's parameters.
            var items = await GetAllData<TaxObjectTax>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<TaxObjectTaxObject>>(items);
        }

        public async Task<List<ViewTaxObjectTaxObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call as GetAll, typed to the full view.
            var items = await GetAllData<ViewTaxObjectTax>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTaxObjectTaxObject>>(items);
        }

        public async Task<List<ViewTaxObjectTaxBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same call as GetAll, typed to the base view.
            var items = await GetAllData<ViewTaxObjectTaxBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTaxObjectTaxBaseObject>>(items);
        }

        public async Task<TaxObjectTaxObject> Insert(TaxObjectTaxObject input)
        {
            // Wraps the input in a one-element list and goes through BulkInsert below.
            var items = await BulkInsert(new[] { input }.ToList());

            // An empty result from the bulk insert is reported as BadRequest rather than returning
            // null.
            return items.FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<TaxObjectTaxObject>> BulkInsert(List<TaxObjectTaxObject> input)
        {
            // Calls the base class's generic BulkInsert and maps what it returns into a new list
            // of models.
            var items = _mapper.Map<List<TaxObjectTaxObject>>(await BulkInsert<TaxObjectTaxObject>(input));

            return items;
        }

        public async Task Update(TaxObjectTaxObject input)
        {
            // Called only for its exception: a missing, inactive or other-tenant id throws
            // NotFound before any write happens.
            await GetById(input.Id);
            // The update itself goes through the bulk path as a one-element list.
            await BulkUpdate(new[] { input }.ToList());
        }

        public async Task BulkUpdate(List<TaxObjectTaxObject> input)
        {
            // Unlike Update, this does no existence or tenant check before handing the list to the
            // base class.
            await BulkUpdate<TaxObjectTaxObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup does not filter on Active, so a deactivated record can be found and
            // reactivated by id; records of other tenants still give NotFound.
            var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The id comes from the loaded row, so the base Active call runs only after the tenant
            // check has passed.
            await Active(item.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same lookup as by id, without the Active filter: a deactivated code can be found and
            // reactivated through this path.
            var item = (await GetFilteredAsync(x => x.ObjectTaxCode == code && x.Eid == _global.Eid))
                .FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // As with SetActiveById, the flag is changed through the row's id, not through the
            // code.
            await Active(item.Id, active);
        }
    }
}
