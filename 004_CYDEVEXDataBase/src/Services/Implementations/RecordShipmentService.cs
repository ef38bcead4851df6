/*
 * Serves record shipment data within the scope held in Global: lookups by id or code, lookups by
 * sets of ids, list queries, inserts, updates and activation toggles. Each read comes in three
 * shapes: the table entity, a full view and a base view, each paired with its own mapped object
 * type. Every lookup filters on _global.Eid, and all but the activation setters also filter on
 * Active, so rows under another Eid or inactive rows surface as NotFound. Writes go through the
 * inherited bulk operations, and the single-record Insert and Update wrap their input in a
 * one-element list.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Inherits from BaseRepository, typed on the table entity, both views and the context; it
    /// supplies the filtered queries, GetAllData, bulk insert and update, and Active used below.
    /// </summary>
    public class RecordShipmentService : BaseRepository<GenRecordShipment, ViewGenRecordShipment, ViewGenRecordShipmentBase, CYDEVEXContext>
    {
        private readonly ILogger<RecordShipmentService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the scope value that every query in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly AutoMapper.IMapper _mapper;

        public RecordShipmentService(
            ILogger<RecordShipmentService> logger,
            CYDEVEXContext context,
            Global global,
            AutoMapper.IMapper mapper) : base(context, global)
        {
            // The base constructor has already received context and global before these null
            // checks run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<GenRecordShipmentObject> GetById(int id)
        {
            // The result is null when no row matches the id, the current Eid and Active; for
            // example, id 7 stored under another Eid yields null and then the NotFound below.
            GenRecordShipment entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenRecordShipmentObject> GetFullById(int id)
        {
            ViewGenRecordShipment entity = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenRecordShipmentBaseObject> GetBaseById(int id)
        {
            ViewGenRecordShipmentBase entity = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<GenRecordShipmentObject>> GetSetByIds(List<int> ids)
        {
            // A LINQ join yields one row per matching pair, so if ids is [3, 3], row 3 appears
            // twice in the result.
            List<int> idsCTE = ids;
            var entities = from recordShipment in _context.Set<GenRecordShipment>()
                           join idsObject in idsCTE on recordShipment.Id equals idsObject
                           where recordShipment.Eid == _global.Eid && recordShipment.Active
                           select recordShipment;
            // Map enumerates the query at this point, so the work runs synchronously and
            // Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<GenRecordShipmentObject>>(entities));
        }

        public Task<List<ViewGenRecordShipmentObject>> GetFullSetByIds(List<int> ids)
        {
            List<int> idsCTE = ids;
            // The same join-and-filter as GetSetByIds, run against the full view.
            var entities = from recordShipment in _context.Set<ViewGenRecordShipment>()
                           join idsObject in idsCTE on recordShipment.Id equals idsObject
                           where recordShipment.Eid == _global.Eid && recordShipment.Active
                           select recordShipment;
            return Task.FromResult(_mapper.Map<List<ViewGenRecordShipmentObject>>(entities));
        }

        public Task<List<ViewGenRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<int> idsCTE = ids;
            // The same join-and-filter again, run against the base view.
            var entities = from recordShipment in _context.Set<ViewGenRecordShipmentBase>()
                           join idsObject in idsCTE on recordShipment.Id equals idsObject
                           where recordShipment.Eid == _global.Eid && recordShipment.Active
                           select recordShipment;
            return Task.FromResult(_mapper.Map<List<ViewGenRecordShipmentBaseObject>>(entities));
        }

        public async Task<GenRecordShipmentObject> GetByCode(string code)
        {
            // The code must match exactly; if several active rows share a code under one Eid,
            // FirstOrDefault takes just one of them.
            GenRecordShipment entity = (await GetFilteredAsync(x => x.RecordShipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenRecordShipmentObject> GetFullByCode(string code)
        {
            ViewGenRecordShipment entity = (await GetViewFilteredAsync(x => x.RecordShipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenRecordShipmentBaseObject> GetBaseByCode(string code)
        {
            ViewGenRecordShipmentBase entity = (await GetViewBaseFilteredAsync(x => x.RecordShipmentCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return entity ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<GenRecordShipmentObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // GetAllData takes spName, foreignValue and the keyword in that order, which differs
            // from the parameter order of this method.
            List<GenRecordShipment> entities = await GetAllData<GenRecordShipment>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<GenRecordShipmentObject>>(entities);
        }

        public async Task<List<ViewGenRecordShipmentObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            List<ViewGenRecordShipment> entities = await GetAllData<ViewGenRecordShipment>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenRecordShipmentObject>>(entities);
        }

        public async Task<List<ViewGenRecordShipmentBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            List<ViewGenRecordShipmentBase> entities = await GetAllData<ViewGenRecordShipmentBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewGenRecordShipmentBaseObject>>(entities);
        }

        public async Task<GenRecordShipmentObject> Insert(GenRecordShipmentObject input)
        {
            // [input] is a collection expression that builds a one-element list; an empty result
            // from BulkInsert becomes BadRequest.
            List<GenRecordShipmentObject> response = await BulkInsert([input]);
            return response.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GenRecordShipmentObject>> BulkInsert(List<GenRecordShipmentObject> input)
        {
            // The explicit type argument selects the inherited generic BulkInsert rather than
            // recursing into this method; the returned entities are then mapped back to objects.
            List<GenRecordShipment> entities = await BulkInsert<GenRecordShipmentObject>(input);
            List<GenRecordShipmentObject> response = _mapper.Map<List<GenRecordShipmentObject>>(entities);
            return response;
        }

        public async Task Update(GenRecordShipmentObject input)
        {
            // The result is discarded: this call only asserts that the record exists, is active
            // and belongs to the current Eid, and it throws NotFound before anything is written.
            await GetById(input.Id);
            // BulkUpdate does not run that existence check, so callers who use the bulk form
            // directly bypass it.
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<GenRecordShipmentObject> input)
        {
            await BulkUpdate<GenRecordShipmentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // There is no Active filter here, so an inactive row can be found and reactivated;
            // only Eid scopes the lookup.
            GenRecordShipment entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Follows the same pattern as SetActiveById but keyed by code; the row's Id, not the
            // code, is what goes to Active.
            GenRecordShipment entity = (await GetFilteredAsync(x => x.RecordShipmentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }
    }
}
