/*
 * Reads and writes item-document records of the current company in three shapes, the table entity
 * plus a full and a base view, and maps each result to its object model through AutoMapper. Each
 * single or set lookup filters by the company id in _global.Eid, and all but the status setters
 * also require the Active flag. Single Insert and Update wrap their input in a one-element list
 * and pass it to the bulk methods of the base repository. Update checks for the record first. The
 * status setters find the row without the Active filter, then pass its id to the base Active
 * method.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Services.Contracts;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments give the base repository the entity, full view, base view and context
    /// types, and the base constructor receives the context and Global before this constructor's
    /// null checks run.
    /// </summary>
    public class ItemDocumentService : BaseRepository<DocItemDocument, ViewDocItemDocument, ViewDocItemDocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<ItemDocumentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that scopes every query in this class to one company.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ItemDocumentService(
            ILogger<ItemDocumentService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // A null dependency fails here, when the service is built, rather than at its first
            // query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }


        /// <summary>
        /// Every single-record lookup restricts to the current company (Eid) and, except in
        /// SetActiveById and SetActiveByCode, to active rows, and turns "no match" into a 404
        /// ApiException instead of returning null.
        /// </summary>
        public async Task<DocItemDocumentObject> GetById(int id) => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);



        /// <summary>
        /// Same filter as GetById, but read from the full view, so the result carries the view's
        /// extra columns.
        /// </summary>
        public async Task<ViewDocItemDocumentObject> GetFullById(int id) => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewDocItemDocumentBaseObject> GetBaseById(int id) => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);


        /// <summary>
        /// The join keeps only rows whose Id is in ids, so ids that are missing, inactive or owned
        /// by another company are dropped without a 404, and the list can be shorter than the
        /// input. A duplicate id gives a duplicate row: ids [3, 3, 7], with 7 inactive, return
        /// record 3 twice. The query runs while the result is mapped, and Task.FromResult only
        /// wraps the finished list.
        /// </summary>
        public async Task<List<DocItemDocumentObject>> GetSetByIds(List<int> ids) => await Task.FromResult(_mapper.Map<List<DocItemDocumentObject>>(from itemDocument in _context.Set<DocItemDocument>()
                                                                                                                                            join idsObject in ids on itemDocument.Id equals idsObject
                                                                                                                                            where itemDocument.Eid == _global.Eid && itemDocument.Active
                                                                                                                                            select itemDocument));


        /// <summary>
        /// Same join and filter as GetSetByIds, over the full view.
        /// </summary>
        public async Task<List<ViewDocItemDocumentObject>> GetFullSetByIds(List<int> ids) => await Task.FromResult(_mapper.Map<List<ViewDocItemDocumentObject>>(from itemDocument in _context.Set<ViewDocItemDocument>()
                                                                                                                                                           join idsObject in ids on itemDocument.Id equals idsObject
                                                                                                                                                           where itemDocument.Eid == _global.Eid && itemDocument.Active
                                                                                                                                                           select itemDocument));

        /// <summary>
        /// Same join and filter as GetSetByIds, over the base view.
        /// </summary>
        public async Task<List<ViewDocItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids) => await Task.FromResult(_mapper.Map<List<ViewDocItemDocumentBaseObject>>(from itemDocument in _context.Set<ViewDocItemDocumentBase>()
                                                                                                                                                                       join idsObject in ids on itemDocument.Id equals idsObject
                                                                                                                                                                       where itemDocument.Eid == _global.Eid && itemDocument.Active
                                                                                                                                                                       select itemDocument));


        /// <summary>
        /// If several active rows of the company share a code, FirstOrDefault returns just one of
        /// them, and no order is set here.
        /// </summary>
        public async Task<DocItemDocumentObject> GetByCode(string code) => (await GetFilteredAsync(x => x.ItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewDocItemDocumentObject> GetFullByCode(string code) => (await GetViewFilteredAsync(x => x.ItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewDocItemDocumentBaseObject> GetBaseByCode(string code) => (await GetViewBaseFilteredAsync(x => x.ItemDocumentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);


        /// <summary>
        /// The arguments reach GetAllData in the order spName, foreignValue, cmmKeyword, not in
        /// this method's parameter order.
        /// </summary>
        public async Task<List<DocItemDocumentObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<DocItemDocumentObject>>(await GetAllData<DocItemDocument>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewDocItemDocumentObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewDocItemDocumentObject>>(await GetAllData<ViewDocItemDocument>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewDocItemDocumentBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) => _mapper.Map<List<ViewDocItemDocumentBaseObject>>(await GetAllData<ViewDocItemDocumentBase>(spName, foreignValue, cmmKeyword));



        /// <summary>
        /// A one-element list reuses the bulk path. If that path returns no record, the caller gets
        /// BadRequest rather than null.
        /// </summary>
        public async Task<DocItemDocumentObject> Insert(DocItemDocumentObject input) => (await BulkInsert(new List<DocItemDocumentObject>(1) { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

        /// <summary>
        /// The generic call resolves to the base class's BulkInsert, not to this overload, so it
        /// does not recurse. Its result is then mapped back to object models.
        /// </summary>
        public async Task<List<DocItemDocumentObject>> BulkInsert(List<DocItemDocumentObject> input) => _mapper.Map<List<DocItemDocumentObject>>(await BulkInsert<DocItemDocumentObject>(input));



        public async Task Update(DocItemDocumentObject input)
        {
            // The result is discarded. The call only makes a missing, inactive or other-company
            // record fail with NotFound before anything is written.
            await GetById(input.Id);
            await BulkUpdate(new List<DocItemDocumentObject>(1) { input });
        }
        /// <summary>
        /// Unlike Update, this path does no existence or company check on each record.
        /// </summary>
        public async Task BulkUpdate(List<DocItemDocumentObject> input) => await BulkUpdate<DocItemDocumentObject>(input);



        /// <summary>
        /// The lookup finds active and inactive rows of the current company, so an inactive record
        /// can be reactivated through this method.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // Active gets the id of the row that was found, so the change only runs after the
            // company check has passed.
            var doc = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(doc.Id, active);
        }
        /// <summary>
        /// Like SetActiveById, the code lookup finds inactive rows too, so a deactivated record
        /// can be reactivated by code.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // When several rows of the company share the code, only the first match found has its
            // status changed.
            var doc = (await GetFilteredAsync(x => x.ItemDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(doc.Id, active);
        }

    }

}
