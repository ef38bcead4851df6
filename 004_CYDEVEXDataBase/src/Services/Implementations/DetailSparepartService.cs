using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using AutoMapper;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service over the detail spare-part catalogue exposing three shapes of the same entry: the
    /// table row, the full view and the base view, each read with the same organisation and
    /// active-record filter.
    /// </summary>
    public class DetailSparepartService
        : BaseRepository<CatDetailSparepart, ViewCatDetailSparepart, ViewCatDetailSparepartBase, CYDEVEXContext>
    {
        private readonly ILogger<DetailSparepartService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DetailSparepartService(
            ILogger<DetailSparepartService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper
        )
            : base(context, global)
        {
            // Dependencies are checked here so a missing registration fails at construction
            // instead of on the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<CatDetailSparepartObject> GetById(int id)
        {
            // Every single lookup filters on organisation and Active together, so an id from
            // another organisation answers exactly like a missing one and leaks nothing.
            var sparepart = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDetailSparepartObject> GetFullById(int id)
        {
            var sparepart = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDetailSparepartBaseObject> GetBaseById(int id)
        {
            var sparepart = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<CatDetailSparepartObject>> GetSetByIds(List<int> ids)
        {
            // Squema para realizar busquedas en bloque por Ids, utilizando para ello elementos de búsquedas con join
            var spareparts = _context
                .Set<CatDetailSparepart>()
                .Join(
                    ids,
                    detailSparepart => detailSparepart.Id,
                    idsObject => idsObject,
                    (detailSparepart, idsObject) => new
                    {
                        detailSparepart,
                        idsObject
                    }
                )
                .Where(h => h.detailSparepart.Eid == _global.Eid && h.detailSparepart.Active)
                .Select(h => h.detailSparepart);

            // The join runs against the database set, so a duplicated id in ids yields the same
            // row once per occurrence; ids missing, inactive or from another organisation are
            // silently dropped rather than raising NotFound. The query only executes when the
            // mapper enumerates it, synchronously, before the task is returned.
            return Task.FromResult(_mapper.Map<List<CatDetailSparepartObject>>(spareparts));
        }

        public Task<List<ViewCatDetailSparepartObject>> GetFullSetByIds(List<int> ids)
        {
            // Squema para realizar busquedas en bloque por Ids, utilizando para ello elementos de búsquedas con join
            var spareparts = _context
                .Set<ViewCatDetailSparepart>()
                .Join(
                    ids,
                    detailSparepart => detailSparepart.Id,
                    idsObject => idsObject,
                    (detailSparepart, idsObject) => new
                    {
                        detailSparepart,
                        idsObject
                    }
                )
                .Where(h => h.detailSparepart.Eid == _global.Eid && h.detailSparepart.Active)
                .Select(h => h.detailSparepart);

            return Task.FromResult(_mapper.Map<List<ViewCatDetailSparepartObject>>(spareparts));
        }

        public Task<List<ViewCatDetailSparepartBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Squema para realizar busquedas en bloque por Ids, utilizando para ello elementos de búsquedas con join
            var spareparts = _context
                .Set<ViewCatDetailSparepartBase>()
                .Join(
                    ids,
                    detailSparepart => detailSparepart.Id,
                    idsObject => idsObject,
                    (detailSparepart, idsObject) => new
                    {
                        detailSparepart,
                        idsObject
                    }
                )
                .Where(h => h.detailSparepart.Eid == _global.Eid && h.detailSparepart.Active)
                .Select(h => h.detailSparepart);

            return Task.FromResult(_mapper.Map<List<ViewCatDetailSparepartBaseObject>>(spareparts));
        }

        public async Task<CatDetailSparepartObject> GetByCode(string code)
        {
            var sparepart = await GetFilteredAsync(x => x.DetailSparepartCode == code && x.Eid == _global.Eid && x.Active);
            // Codes are matched exactly; if more than one active entry shares a code, the first
            // returned wins.
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDetailSparepartObject> GetFullByCode(string code)
        {
            var sparepart = await GetViewFilteredAsync(x => x.DetailSparepartCode == code && x.Eid == _global.Eid && x.Active);
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatDetailSparepartBaseObject> GetBaseByCode(string code)
        {
            var sparepart = await GetViewBaseFilteredAsync(x => x.DetailSparepartCode == code && x.Eid == _global.Eid && x.Active);
            return sparepart.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Listing is delegated to GetAllData with an optional stored procedure name and foreign
        /// value; cmmKeyword is passed last to match that signature's order.
        /// </summary>
        public async Task<List<CatDetailSparepartObject>> GetAll(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            var spareparts = await GetAllData<CatDetailSparepart>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<CatDetailSparepartObject>>(spareparts);
        }

        public async Task<List<ViewCatDetailSparepartObject>> GetAllFull(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            var spareparts = await GetAllData<ViewCatDetailSparepart>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatDetailSparepartObject>>(spareparts);
        }

        public async Task<List<ViewCatDetailSparepartBaseObject>> GetAllBase(
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            var spareparts = await GetAllData<ViewCatDetailSparepartBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewCatDetailSparepartBaseObject>>(spareparts);
        }

        public async Task<CatDetailSparepartObject> Insert(CatDetailSparepartObject input)
        {
            var spareparts = await BulkInsert(new List<CatDetailSparepartObject> { input });
            // The single entry goes through the bulk path; an empty result is reported as
            // BadRequest rather than NotFound, since the input rather than a lookup failed.
            return spareparts.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatDetailSparepartObject>> BulkInsert(List<CatDetailSparepartObject> input)
        {
            var result = await BulkInsert<CatDetailSparepartObject>(input);
            return _mapper.Map<List<CatDetailSparepartObject>>(result);
        }

        public async Task Update(CatDetailSparepartObject input)
        {
            // Runs the scoped lookup first so an id that is inactive or belongs to another
            // organisation throws NotFound before anything is written; BulkUpdate called directly
            // skips this check.
            _ = await GetById(input.Id);

            await BulkUpdate(new List<CatDetailSparepartObject> { input });
        }

        public async Task BulkUpdate(List<CatDetailSparepartObject> input)
        {
            await BulkUpdate<CatDetailSparepartObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Looking the entry up first limits the switch to rows of the current organisation,
            // active or not, so an entry already switched off can be reactivated by id.
            var sparepart = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(sparepart.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as by id: the code must match an entry of the current organisation,
            // and only the first match's Id is switched if several share the code.
            var sparepart = (await GetFilteredAsync(x => x.DetailSparepartCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(sparepart.Id, active);
        }
    }
}
