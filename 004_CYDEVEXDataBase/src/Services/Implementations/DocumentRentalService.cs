/*
 * Serves document rental records in three shapes: the Full, plain and Base views. Each shape is
 * read from its own view and mapped with AutoMapper to its matching object type. Reads by id or by
 * id list keep only rows of the current tenant (Global.Eid) that are active. Listing goes through
 * the inherited GetAllData with a keyword, an optional stored-procedure name and a foreign value.
 * Writes use the inherited bulk insert and bulk update, and single-record Insert and Update wrap
 * the input in a one-item list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic base is typed with the three view entities and the context, and it receives the
    /// same context and Global that this class keeps for its own queries.
    /// </summary>
    public class DocumentRentalService : BaseRepository<ViewDocDocumentRentalFull, ViewDocDocumentRental, ViewDocDocumentRentalBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentRentalService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        public DocumentRentalService(
             ILogger<DocumentRentalService> logger,
             CYDEVEXContext context,
            Global global,
            IMapper mapper
        ) : base(context, global)
        {
            // Each dependency is checked here, so a missing one stops construction with
            // ArgumentNullException instead of failing later inside a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ViewDocDocumentRentalFullObject> GetById(int id)
        {
            // All single-record reads filter on id, the current tenant's Eid and Active, so a
            // record of another tenant or an inactive one is reported as NotFound rather than
            // returned.
            var Query = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            ViewDocDocumentRentalFullObject mObject = Query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return mObject;
        }

        /// <summary>
        /// Uses the same tenant and Active filter as GetById, but reads the ViewDocDocumentRental
        /// shape through GetViewFilteredAsync; a miss throws NotFound.
        /// </summary>
        public async Task<ViewDocDocumentRentalObject> GetFullById(int id)
        {
            var Query = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            ViewDocDocumentRentalObject mObject = Query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return mObject;
        }

        /// <summary>
        /// Same filter again, through GetViewBaseFilteredAsync for the Base shape; a miss throws
        /// NotFound.
        /// </summary>
        public async Task<ViewDocDocumentRentalBaseObject> GetBaseById(int id)
        {
            var Query = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            ViewDocDocumentRentalBaseObject mObject = Query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return mObject;
        }

        public Task<List<ViewDocDocumentRentalFullObject>> GetSetByIds(List<int> ids)
        {
            // Joins the view against the given id list and runs the query synchronously with
            // ToList, then wraps the result in Task.FromResult, so awaiting this method does not
            // free the thread during the query. Ids that are missing, belong to another tenant or
            // are inactive drop out without an error, and an empty list gives an empty result.
            // Because it is a join, a repeated id repeats its row: for ids [5, 5, 9] with row 9
            // inactive, row 5 comes back twice.
            var mList = (from documentRental in _context.Set<ViewDocDocumentRentalFull>()
                         join idsObject in ids on documentRental.Id equals idsObject
                         where documentRental.Eid == _global.Eid && documentRental.Active
                         select documentRental
                         ).ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentRentalFullObject>>(mList));
        }

        public Task<List<ViewDocDocumentRentalObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, over the ViewDocDocumentRental view.
            var mList = (from documentRental in _context.Set<ViewDocDocumentRental>()
                         join idsObject in ids on documentRental.Id equals idsObject
                         where documentRental.Eid == _global.Eid && documentRental.Active
                         select documentRental
                         ).ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentRentalObject>>(mList));
        }

        public Task<List<ViewDocDocumentRentalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter again, over the Base view.
            var mList = (from documentRental in _context.Set<ViewDocDocumentRentalBase>()
                         join idsObject in ids on documentRental.Id equals idsObject
                         where documentRental.Eid == _global.Eid && documentRental.Active
                         select documentRental
                         ).ToList();
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentRentalBaseObject>>(mList));
        }

        public async Task<List<ViewDocDocumentRentalFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The keyword is passed last, after spName and foreignValue, matching GetAllData's
            // order rather than this method's. Any tenant or Active filtering for listings happens
            // inside GetAllData, not here.
            var documentRentals = await base.GetAllData<ViewDocDocumentRentalFull>(spName, foreignValue, cmmKeyword);
            var mList = _mapper.Map<List<ViewDocDocumentRentalFullObject>>(documentRentals);
            return mList;
        }

        public async Task<List<ViewDocDocumentRentalObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same delegation as GetAll for the ViewDocDocumentRental shape.
            var documentRentals = await base.GetAllData<ViewDocDocumentRental>(spName, foreignValue, cmmKeyword);
            var mList = _mapper.Map<List<ViewDocDocumentRentalObject>>(documentRentals);
            return mList;
        }

        public async Task<List<ViewDocDocumentRentalBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same delegation for the Base shape.
            var documentRentals = await base.GetAllData<ViewDocDocumentRentalBase>(spName, foreignValue, cmmKeyword);
            var mList = _mapper.Map<List<ViewDocDocumentRentalBaseObject>>(documentRentals);
            return mList;
        }

        public async Task<ViewDocDocumentRentalFullObject> Insert(ViewDocDocumentRentalFullObject input)
        {
            var newInsert = await BulkInsert(new List<ViewDocDocumentRentalFullObject>() { input });
            // Insert reuses the bulk path with a one-item list; an empty result from the bulk
            // insert is reported as BadRequest.
            return newInsert.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewDocDocumentRentalFullObject>> BulkInsert(List<ViewDocDocumentRentalFullObject> input)
        {
            // The result of the base BulkInsert is mapped into a list of full objects. Insert
            // takes the first item of this list, so its order and its emptiness decide what Insert
            // returns.
            List<ViewDocDocumentRentalFullObject> mRessourceVehicleFullsObject = _mapper.Map<List<ViewDocDocumentRentalFullObject>>(await base.BulkInsert<ViewDocDocumentRentalFullObject>(input));
            return mRessourceVehicleFullsObject;
        }

        public async Task Update(ViewDocDocumentRentalFullObject input)
        {
            // The fetch checks first that the record exists, is active and belongs to the current
            // tenant; without it an update could reach another tenant's or an inactive row. A miss
            // throws NotFound before anything is written.
            var dataBaseObject = await GetById(input.Id);
            await BulkUpdate(new List<ViewDocDocumentRentalFullObject>() { input });
        }

        public async Task BulkUpdate(List<ViewDocDocumentRentalFullObject> input)
        {
            // Unlike Update, this does no lookup per record, so any existence or tenant check for
            // bulk updates happens only in the base BulkUpdate.
            await base.BulkUpdate<ViewDocDocumentRentalFullObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup checks the id and the current tenant's Eid but not Active, so an inactive
            // record can be switched back to active; a miss throws NotFound.
            var Query = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            ViewDocDocumentRentalFullObject getObject = Query.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The switch is left to the inherited Active; nothing here stops setting a record to
            // the state it already has.
            await Active(getObject.Id, active);
        }
    }
}
