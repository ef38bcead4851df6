/*
 * Serves support item documents of the current tenant in three shapes: the entity table and two
 * views, each mapped by AutoMapper to its own object type. Lookups by id or code, and set lookups
 * by a list of ids, filter on the tenant id held by Global and on Active. Listing, insert, update
 * and activation are handed to the BaseRepository base. Single-record writes go through the bulk
 * methods, and Update and the SetActive methods look the record up first, so a record outside the
 * tenant fails with NotFound before the base is called.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class SupportItemDocumentService : BaseRepository<DocSupportItemDocument, ViewDocSupportItemDocument, ViewDocSupportItemDocumentBase, CYDEVEXContext>
    {
        private readonly Microsoft.Extensions.Logging.ILogger<SupportItemDocumentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Source of Eid, the tenant id. It is read inside each filter, so a query uses the value
        /// it holds when that query runs.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency is checked for null and kept. The context and global are also handed to
        /// the base constructor, which runs before these checks.
        /// </summary>
        public SupportItemDocumentService(Microsoft.Extensions.Logging.ILogger<SupportItemDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<DocSupportItemDocumentObject> GetById(int id)
        {
            // Every single Get lookup adds the tenant (Eid) and Active filters, and an empty result
            // becomes NotFound instead of null.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same tenant and Active filters as GetById, read from the full view instead of the table.
        /// </summary>
        public async Task<ViewDocSupportItemDocumentObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSupportItemDocumentBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<DocSupportItemDocumentObject>> GetSetByIds(List<int> ids)
        {
            // The id list is inner-joined against the table, so ids that match no active record of
            // this tenant are dropped without error. An empty list gives an empty result. A
            // repeated id gives its record once per occurrence: ids [5, 5] return record 5 twice.
            // The query runs while the mapper enumerates it, before the already-completed task is
            // returned.
            return Task.FromResult(_mapper.Map<List<DocSupportItemDocumentObject>>(_context.Set<DocSupportItemDocument>().Join(ids, supportItemDocument => supportItemDocument.Id, idsObject => idsObject, (supportItemDocument, idsObject) => new { supportItemDocument, idsObject }).Where(h => h.supportItemDocument.Eid == _global.Eid && h.supportItemDocument.Active).Select(h => h.supportItemDocument)));
        }

        public Task<List<ViewDocSupportItemDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, over the full view.
            return Task.FromResult(_mapper.Map<List<ViewDocSupportItemDocumentObject>>(_context.Set<ViewDocSupportItemDocument>().Join(ids, supportItemDocument => supportItemDocument.Id, idsObject => idsObject, (supportItemDocument, idsObject) => new { supportItemDocument, idsObject }).Where(h => h.supportItemDocument.Eid == _global.Eid && h.supportItemDocument.Active).Select(h => h.supportItemDocument)));
        }

        public Task<List<ViewDocSupportItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, over the base view.
            return Task.FromResult(_mapper.Map<List<ViewDocSupportItemDocumentBaseObject>>(_context.Set<ViewDocSupportItemDocumentBase>().Join(ids, supportItemDocument => supportItemDocument.Id, idsObject => idsObject, (supportItemDocument, idsObject) => new { supportItemDocument, idsObject }).Where(h => h.supportItemDocument.Eid == _global.Eid && h.supportItemDocument.Active).Select(h => h.supportItemDocument)));
        }

        public async Task<DocSupportItemDocumentObject> GetByCode(string code)
        {
            // If more than one active record of the tenant shares the code, FirstOrDefault returns
            // just one of them.
            return (await GetFilteredAsync(x => x.SupportItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSupportItemDocumentObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.SupportItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSupportItemDocumentBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.SupportItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<List<DocSupportItemDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The base receives the arguments in a different order: spName, foreignValue, then
            // cmmKeyword. No tenant or Active filter is added here, so the rows are whatever
            // GetAllData returns.
            return _mapper.Map<List<DocSupportItemDocumentObject>>(await GetAllData<DocSupportItemDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocSupportItemDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocSupportItemDocumentObject>>(await GetAllData<ViewDocSupportItemDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocSupportItemDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocSupportItemDocumentBaseObject>>(await GetAllData<ViewDocSupportItemDocumentBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<DocSupportItemDocumentObject> Insert(DocSupportItemDocumentObject input)
        {
            // A single insert reuses the bulk path with a one-item list. An empty result from it
            // is reported as BadRequest.
            return (await BulkInsert(new List<DocSupportItemDocumentObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocSupportItemDocumentObject>> BulkInsert(List<DocSupportItemDocumentObject> input)
        {
            // The objects the base returns are mapped back to DocSupportItemDocumentObject. Insert
            // takes the first of them as its result.
            return _mapper.Map<List<DocSupportItemDocumentObject>>(await base.BulkInsert(input));
        }

        public async Task Update(DocSupportItemDocumentObject input)
        {
            // Look the record up first, so an id from another tenant or an inactive one ends in
            // NotFound before anything is written. BulkUpdate itself runs no such check.
            await GetById(input.Id);
            // The record read above is discarded; only the fact that it was found matters. The
            // caller's object is then written as given.
            await BulkUpdate(new List<DocSupportItemDocumentObject>(1) { input });
        }

        public async Task BulkUpdate(List<DocSupportItemDocumentObject> input)
        {
            // Runs no tenant or Active check of its own. Callers that need the NotFound check go
            // through Update, one record at a time.
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds records in the current tenant, active or not. An inactive record
            // can therefore be switched back on here; any other id ends in NotFound.
            DocSupportItemDocumentObject finded = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Active is given the id of the record that was found, which equals the id argument.
            await Active(finded.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must belong to a record of the current tenant,
            // active or not.
            DocSupportItemDocumentObject finded = (await GetFilteredAsync(x => x.SupportItemDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The code is resolved to the record's id here, because Active takes an id rather than
            // a code.
            await Active(finded.Id, active);
        }
    }
}
