using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Data access for work-order documents in three shapes (full, standard, basic); every single
    /// or set lookup is limited to the current tenant (_global.Eid) and, except in SetActiveById,
    /// to active rows.
    /// </summary>
    public class DocumentWorkorderService : BaseRepository<ViewDocDocumentWorkorderFull, ViewDocDocumentWorkorder, ViewDocDocumentWorkorderBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentWorkorderService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DocumentWorkorderService(
            ILogger<DocumentWorkorderService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ViewDocDocumentWorkorderFullObject> GetById(int id)
        {
            // The tenant and active filters are part of this lookup, so a record of another
            // tenant reads the same as a missing one: NotFound.
            var query = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The names are crossed: GetFullById reads the standard ViewDocDocumentWorkorder shape,
        /// while GetById reads the Full shape.
        /// </summary>
        public async Task<ViewDocDocumentWorkorderObject> GetFullById(int id)
        {
            var query = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocDocumentWorkorderBaseObject> GetBaseById(int id)
        {
            var query = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return query.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public Task<List<ViewDocDocumentWorkorderFullObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the in-memory id list keeps only rows whose Id is in ids; duplicate ids
            // in the list can return the same row more than once, and an empty list returns an
            // empty result.
            var query = _context.Set<ViewDocDocumentWorkorderFull>()
                .Join(
                    ids,
                    documentWorkorder => documentWorkorder.Id,
                    idsObject => idsObject,
                    (documentWorkorder, idsObject) => new { documentWorkorder, idsObject }
                )
                .Where(h => h.documentWorkorder.Eid == _global.Eid && h.documentWorkorder.Active)
                .Select(h => h.documentWorkorder);

            // The query is not awaited: the database read runs synchronously while the mapper
            // enumerates it, and Task.FromResult only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderFullObject>>(query));
        }

        public Task<List<ViewDocDocumentWorkorderObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewDocDocumentWorkorder>()
                .Join(
                    ids,
                    documentWorkorder => documentWorkorder.Id,
                    idsObject => idsObject,
                    (documentWorkorder, idsObject) => new { documentWorkorder, idsObject }
                )
                .Where(h => h.documentWorkorder.Eid == _global.Eid && h.documentWorkorder.Active)
                .Select(h => h.documentWorkorder);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderObject>>(query));
        }

        public Task<List<ViewDocDocumentWorkorderBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewDocDocumentWorkorderBase>()
                .Join(
                    ids,
                    documentWorkorder => documentWorkorder.Id,
                    idsObject => idsObject,
                    (documentWorkorder, idsObject) => new { documentWorkorder, idsObject }
                )
                .Where(h => h.documentWorkorder.Eid == _global.Eid && h.documentWorkorder.Active)
                .Select(h => h.documentWorkorder);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentWorkorderBaseObject>>(query));
        }

        /// <summary>
        /// spName and foreignValue are passed unchanged to GetAllData; when spName is null they
        /// stay at their defaults.
        /// </summary>
        public async Task<List<ViewDocDocumentWorkorderFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewDocDocumentWorkorderFull>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentWorkorderFullObject>>(result);
        }

        public async Task<List<ViewDocDocumentWorkorderObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewDocDocumentWorkorder>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentWorkorderObject>>(result);
        }

        public async Task<List<ViewDocDocumentWorkorderBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewDocDocumentWorkorderBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentWorkorderBaseObject>>(result);
        }

        public async Task<ViewDocDocumentWorkorderFullObject> Insert(ViewDocDocumentWorkorderFullObject input)
        {
            var result = await BulkInsert(new List<ViewDocDocumentWorkorderFullObject> { input });
            // An empty insert result is reported as BadRequest, not as a null return.
            return result.FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewDocDocumentWorkorderFullObject>> BulkInsert(List<ViewDocDocumentWorkorderFullObject> input)
        {
            List<ViewDocDocumentWorkorderFullObject> result;
            result = _mapper.Map<List<ViewDocDocumentWorkorderFullObject>>(await BulkInsert<ViewDocDocumentWorkorderFullObject>(input));
            return result;
        }

        public async Task Update(ViewDocDocumentWorkorderFullObject input)
        {
            // The lookup runs first so that a missing, inactive or other-tenant record throws
            // NotFound before any write.
            await GetById(input.Id);
            await BulkUpdate(new List<ViewDocDocumentWorkorderFullObject> { input });
        }

        public async Task BulkUpdate(List<ViewDocDocumentWorkorderFullObject> input)
        {
            await base.BulkUpdate(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to the current tenant but not to active rows, so an inactive
            // record can be switched back on here; a missing or other-tenant id throws NotFound.
            var documentWorkorder = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            await Active(documentWorkorder.Id, active);
        }
    }

}
