/*
 * Serves the rental detail item document records of the current company, reading the entity table
 * or one of two view shapes and mapping results to transfer objects with AutoMapper. The by-id and
 * set-by-ids reads filter on the company id held in the shared Global object and on the Active
 * flag. Single-record calls go through the bulk and filtered helpers of the base repository:
 * Insert wraps its input in a one-element list for BulkInsert, and Update first runs GetById so a
 * missing record raises not-found before BulkUpdate writes.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The base repository gets the same context and Global as this class, so the inherited
    /// filtered reads, GetAllData, bulk writes and Active helper work on that context and company.
    /// </summary>
    public class RentalDetailItemdocumentService : BaseRepository<AlqRentalDetailItemdocument, ViewAlqRentalDetailItemdocument, ViewAlqRentalDetailItemdocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<RentalDetailItemdocumentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that scopes each id lookup and id-set query here to the current
        /// company.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        public RentalDetailItemdocumentService(ILogger<RentalDetailItemdocumentService> logger,
            CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<AlqRentalDetailItemdocumentObject?> GetById(int id)
        {
            // Throws NotFound when nothing matches, so this never returns null despite the
            // nullable return type. The same applies to GetFullById and GetBaseById.
            var result = await GetFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Uses the same filter as GetById but reads the full view shape instead of the entity
        /// table.
        /// </summary>
        public async Task<ViewAlqRentalDetailItemdocumentObject?> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewAlqRentalDetailItemdocumentBaseObject?> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid
                && x.Active);

            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<AlqRentalDetailItemdocumentObject>> GetSetByIds(List<int> ids)
        {
            // Ids with no active record for the company are dropped, so the list can be shorter
            // than ids. Join semantics also repeat a record once per matching id, so ids [5, 5, 9]
            // where only 5 is active yield two copies of record 5.
            var query =
                from rentalDetailItemdocument in _context.Set<AlqRentalDetailItemdocument>()
                join idsObject in ids on rentalDetailItemdocument.Id equals idsObject
                where rentalDetailItemdocument.Eid == _global.Eid
                    && rentalDetailItemdocument.Active
                select rentalDetailItemdocument;

            // Mapping enumerates the query here, so the database read finishes before
            // Task.FromResult wraps it, and awaiting the task adds no asynchrony.
            return Task.FromResult(_mapper.Map<List<AlqRentalDetailItemdocumentObject>>(query));
        }

        public Task<List<ViewAlqRentalDetailItemdocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, run against the full view.
            var query =
                from rentalDetailItemdocument in _context.Set<ViewAlqRentalDetailItemdocument>()
                join idsObject in ids on rentalDetailItemdocument.Id equals idsObject
                where rentalDetailItemdocument.Eid == _global.Eid
                    && rentalDetailItemdocument.Active
                select rentalDetailItemdocument;

            return Task.FromResult(_mapper.Map<List<ViewAlqRentalDetailItemdocumentObject>>(query));
        }

        public Task<List<ViewAlqRentalDetailItemdocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter again, run against the base view.
            var query =
                from rentalDetailItemdocument in _context.Set<ViewAlqRentalDetailItemdocumentBase>()
                join idsObject in ids on rentalDetailItemdocument.Id equals idsObject
                where rentalDetailItemdocument.Eid == _global.Eid
                    && rentalDetailItemdocument.Active
                select rentalDetailItemdocument;

            return Task.FromResult(_mapper.Map<List<ViewAlqRentalDetailItemdocumentBaseObject>>(query));
        }

        public async Task<List<AlqRentalDetailItemdocumentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments go to GetAllData in a different order from this method's parameters:
            // spName, foreignValue, then cmmKeyword.
            var result = await GetAllData<AlqRentalDetailItemdocument>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<AlqRentalDetailItemdocumentObject>>(result);
        }

        public async Task<List<ViewAlqRentalDetailItemdocumentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewAlqRentalDetailItemdocument>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewAlqRentalDetailItemdocumentObject>>(result);
        }

        public async Task<List<ViewAlqRentalDetailItemdocumentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewAlqRentalDetailItemdocumentBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewAlqRentalDetailItemdocumentBaseObject>>(result);
        }

        public async Task<AlqRentalDetailItemdocumentObject?> Insert(AlqRentalDetailItemdocumentObject input)
        {
            // The collection expression builds a one-element list, so single inserts share the
            // bulk path.
            var groupResult = await BulkInsert([input]);

            // An empty bulk result is reported as BadRequest rather than returned as null.
            return groupResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<AlqRentalDetailItemdocumentObject>?> BulkInsert(List<AlqRentalDetailItemdocumentObject> input)
        {
            // The explicit type argument selects the generic base BulkInsert, so this is not a
            // recursive call to this method.
            return _mapper.Map<List<AlqRentalDetailItemdocumentObject>>(await BulkInsert<AlqRentalDetailItemdocumentObject>(input));
        }

        public async Task Update(AlqRentalDetailItemdocumentObject input)
        {
            // The result is discarded. The call exists only for its exception, so an id that is
            // missing, inactive or from another company stops the update before any write. This
            // class's BulkUpdate does no such lookup itself.
            await GetById(input.Id);

            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<AlqRentalDetailItemdocumentObject> input)
        {
            // The explicit type argument picks the base overload, which avoids calling this method
            // again.
            await BulkUpdate<AlqRentalDetailItemdocumentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup throws not-found unless the record belongs to the current company, and
            // only then is the flag written. Inactive records are included so they can be reactivated.
            var result = await GetFilteredAsync(x => x.Id == id
                && x.Eid == _global.Eid);
            var rentalDetailItemdocument = result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // Passes the id of the record that was found, which equals the requested id, after the
            // company check has passed.
            await Active(rentalDetailItemdocument.Id, active);
        }
    }
}
