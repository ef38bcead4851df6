/*
 * Reads and writes pay rental records in three shapes: the table entity, a full view and a base
 * view, each mapped by AutoMapper into its own object type. Reads are scoped to the company in the
 * shared Global's Eid, and single-record reads throw NotFound on a miss. Single Insert and Update
 * calls wrap their input in a one-element list and go through the bulk operations of the base
 * repository. Update and both SetActive methods first resolve the record within the current
 * company, so a record of another company is rejected before any write.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class PayRentalService : BaseRepository<EquPayRental, ViewEquPayRental, ViewEquPayRentalBase, CYDEVEXContext>
    {
        private readonly ILogger<PayRentalService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        /// <summary>
        /// All four dependencies are required, and a null one throws ArgumentNullException at
        /// construction. The context and Global are also handed to the base repository, so this
        /// class and the base share the same context and company scope.
        /// </summary>
        public PayRentalService(ILogger<PayRentalService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger= logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<EquPayRentalObject> GetById(int id)
        {
            // Every GetBy lookup is limited to the current company's Eid and to active rows, and a
            // miss throws NotFound instead of returning null.
            var query = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same filters and NotFound rule as GetById, read from the full view instead of the table.
        /// </summary>
        public async Task<ViewEquPayRentalObject> GetFullById(int id)
        {
            var query = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquPayRentalBaseObject> GetBaseById(int id)
        {
            var query = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joins the table with the given ids, keeping only rows of the current company that are
        /// still active. Ids that match nothing are left out without an error, unlike GetById. An
        /// empty id list gives an empty result. Mapping the query to a list enumerates it there and
        /// then, so the work is already done when Task.FromResult returns a completed task.
        /// </summary>
        public Task<List<EquPayRentalObject>> GetSetByIds(List<int> ids)
        {
            var payRental = _context.Set<EquPayRental>()
                .Join(ids, payRental => payRental.Id, idsObject => idsObject, (payRental, idsObject) => new { payRental, idsObject })
                .Where(h => h.payRental.Eid == _global.Eid && h.payRental.Active)
                .Select(h => h. payRental);
            return Task.FromResult(_mapper.Map<List<EquPayRentalObject>>(payRental));
        }
        /// <summary>
        /// Same join and filters as GetSetByIds, over the full view.
        /// </summary>
        public Task<List<ViewEquPayRentalObject>> GetFullSetByIds(List<int> ids)
        {
            var payRental = _context.Set<ViewEquPayRental>()
                .Join(ids, payRental => payRental.Id, idsObject => idsObject, (payRental, idsObject) => new { payRental, idsObject })
                .Where(h => h.payRental.Eid == _global.Eid && h.payRental.Active)
                .Select(h => h.payRental);
            return Task.FromResult(_mapper.Map<List<ViewEquPayRentalObject>>(payRental));
        }
        /// <summary>
        /// Same join and filters as GetSetByIds, over the base view.
        /// </summary>
        public Task<List<ViewEquPayRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var payRental = _context.Set<ViewEquPayRentalBase>()
                .Join(ids, payRental => payRental.Id, idsObject => idsObject, (payRental, idsObject) => new { payRental, idsObject })
                .Where(h => h.payRental.Eid == _global.Eid && h.payRental.Active)
                .Select(h => h.payRental);
            return Task.FromResult(_mapper.Map<List<ViewEquPayRentalBaseObject>>(payRental));
        }

        /// <summary>
        /// Looks up by PayRentalCode with the same company and active filters. If several rows
        /// share a code, the first one returned is used.
        /// </summary>
        public async Task<EquPayRentalObject> GetByCode(string code)
        {
            var query = await GetFilteredAsync(x => x.PayRentalCode == code && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquPayRentalObject> GetFullByCode(string code)
        {
            var query = await GetViewFilteredAsync(x => x.PayRentalCode == code && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquPayRentalBaseObject> GetBaseByCode(string code)
        {
            var query = await GetViewBaseFilteredAsync(x => x.PayRentalCode == code && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Each GetAll variant passes its arguments to GetAllData in the order spName,
        /// foreignValue, cmmKeyword, not in its own parameter order, then maps the rows to the
        /// matching object type.
        /// </summary>
        public async Task<List<EquPayRentalObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<EquPayRentalObject>>(await GetAllData<EquPayRental>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewEquPayRentalObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<ViewEquPayRentalObject>>(await GetAllData<ViewEquPayRental>(spName, foreignValue, cmmKeyword));
        public async Task<List<ViewEquPayRentalBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null) => _mapper.Map<List<ViewEquPayRentalBaseObject>>(await GetAllData<ViewEquPayRentalBase>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Delegates to BulkInsert with a one-element list and returns its first result. An empty
        /// result is reported as InternalServerError, not NotFound.
        /// </summary>
        public async Task<EquPayRentalObject> Insert(EquPayRentalObject input)
        {
            var query = await BulkInsert([input]);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError);
        }
        /// <summary>
        /// Calls the base generic BulkInsert and maps what it returns back into EquPayRentalObject.
        /// </summary>
        public async Task<List<EquPayRentalObject>> BulkInsert(List<EquPayRentalObject> input) => _mapper.Map<List<EquPayRentalObject>>(await BulkInsert<EquPayRentalObject>(input));

        public async Task Update(EquPayRentalObject input)
        {
            // Acts only as a guard. It throws NotFound when input.Id is missing, inactive or of
            // another company, and the fetched record is discarded. So an inactive record can't be
            // updated until it is switched back on.
            await GetById(input.Id);
            // The whole input object goes to the bulk update, so its fields, not the record
            // fetched above, are what get written.
            await BulkUpdate([input]);
        }
        public async Task BulkUpdate(List<EquPayRentalObject> input) => await BulkUpdate<EquPayRentalObject>(input);

        public async Task SetActiveById(int id, bool active)
        {
            // The id lookup matches active and inactive records of the current company. So an
            // inactive record is found here, and active = true switches it back on.
            var query = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            // Passes the resolved Id rather than the argument, which makes sure the base Active
            // call only acts on a record of the current company.
            await Active(query.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            // Resolving the code applies the same company filter but no active filter, so
            // inactive records can be reached by code too.
            var query = (await GetFilteredAsync(x => x.PayRentalCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(query.Id, active);
        }
    }
}
