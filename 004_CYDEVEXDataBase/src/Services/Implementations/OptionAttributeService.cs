/*
 * Reads and writes option attribute records scoped to the tenant held in the injected Global.
 * Lookups by id, code or attribute filter on that tenant and on Active, and each comes in three
 * shapes: the entity, a full view and a base view, all mapped to transport objects through
 * AutoMapper. Single inserts and updates wrap their input in a one-element list and reuse the bulk
 * methods of the base repository. Two queries run stored procedures, passing ids together with
 * user and tenant values taken from Global.
 */
using AutoMapper;
using FluentValidation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OptionAttribute;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments name the entity, the full view, the base view and the context that the
    /// inherited filtering, bulk and Execute helpers work over.
    /// </summary>
    public class OptionAttributeService :
            BaseRepository<EquOptionAttribute, ViewEquOptionAttribute, ViewEquOptionAttributeBase, CYDEVEXContext>
    {
        private readonly ILogger<OptionAttributeService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public OptionAttributeService(ILogger<OptionAttributeService> logger, CYDEVEXContext context, Global global,
            IMapper mapper) : base(context, global)
        {
            // These null checks run only after the base constructor has already received context
            // and global.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<EquOptionAttributeObject> GetById(int id)
        {
            // Every GetBy lookup is limited to the current tenant and to active rows. A missing,
            // inactive or other-tenant record all surface as the same not found error.
            var result =
                await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Uses the same tenant and Active filter as GetById, but reads the full view and maps it
        /// to its object.
        /// </summary>
        public async Task<ViewEquOptionAttributeObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x =>
                x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquOptionAttributeBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x =>
                x.Id == id && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Joins the set with the caller's id list and then keeps only active rows of the current
        /// tenant. Ids that match nothing are dropped without an error, and an empty list yields an
        /// empty result. A repeated id joins once per occurrence, so ids [4, 4] can return the same
        /// record twice.
        /// </summary>
        public Task<List<EquOptionAttributeObject>> GetSetByIds(List<int> ids)
        {
            var set = _context.Set<EquOptionAttribute>();
            var idsObject = ids;

            var query = from optionAttribute in set
                        join idObject in idsObject on optionAttribute.Id equals idObject
                        select optionAttribute;

            query = query.Where(h => h.Eid == _global.Eid && h.Active);

            // Nothing is awaited here; the query is enumerated while Map builds the list, and the
            // finished list is wrapped in a completed task.
            return Task.FromResult(_mapper.Map<List<EquOptionAttributeObject>>(query));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, applied to the full view.
        /// </summary>
        public Task<List<ViewEquOptionAttributeObject>> GetFullSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewEquOptionAttribute>();
            var idsObject = ids;

            var query = from optionAttribute in set
                        join idObject in idsObject on optionAttribute.Id equals idObject
                        select optionAttribute;

            query = query.Where(h => h.Eid == _global.Eid && h.Active);

            return Task.FromResult(_mapper.Map<List<ViewEquOptionAttributeObject>>(query));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, applied to the base view.
        /// </summary>
        public Task<List<ViewEquOptionAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewEquOptionAttributeBase>();
            var idsObject = ids;

            var query = from optionAttribute in set
                        join idObject in idsObject on optionAttribute.Id equals idObject
                        select optionAttribute;

            query = query.Where(h => h.Eid == _global.Eid && h.Active);

            return Task.FromResult(_mapper.Map<List<ViewEquOptionAttributeBaseObject>>(query));
        }

        /// <summary>
        /// Where several active rows of the tenant share a code, FirstOrDefault returns one of
        /// them, and no ordering is applied to choose which.
        /// </summary>
        public async Task<EquOptionAttributeObject> GetByCode(string code)
        {
            var result =
                await GetFilteredAsync(x => x.OptionAttributeCode == code &&
                                            x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquOptionAttributeObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x =>
                x.OptionAttributeCode == code && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquOptionAttributeBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x =>
                x.OptionAttributeCode == code && x.Eid == _global.Eid && x.Active);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// GetAllData receives its arguments in a different order from this method's parameters:
        /// stored procedure name, then foreign value, then keyword.
        /// </summary>
        public async Task<List<EquOptionAttributeObject>> GetAll(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = _mapper.Map<List<EquOptionAttributeObject>>(
                await GetAllData<EquOptionAttribute>(spName, foreignValue, cmmKeyword)
            );

            return data;
        }

        public async Task<List<ViewEquOptionAttributeObject>> GetAllFull(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = _mapper.Map<List<ViewEquOptionAttributeObject>>(
                await GetAllData<ViewEquOptionAttribute>(spName, foreignValue, cmmKeyword)
            );

            return data;
        }

        public async Task<List<ViewEquOptionAttributeBaseObject>> GetAllBase(
            string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var data = _mapper.Map<List<ViewEquOptionAttributeBaseObject>>(
                await GetAllData<ViewEquOptionAttributeBase>(spName, foreignValue, cmmKeyword)
            );

            return data;
        }

        /// <summary>
        /// An empty result from the bulk insert is reported as BadRequest rather than returned as
        /// null.
        /// </summary>
        public async Task<EquOptionAttributeObject> Insert(EquOptionAttributeObject input)
        {
            var result = (await BulkInsert(new List<EquOptionAttributeObject>() { input })).FirstOrDefault();
            return result ??
                   throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument selects the base class's generic BulkInsert instead of this
        /// overload, and its result is then mapped again to the same object type.
        /// </summary>
        public async Task<List<EquOptionAttributeObject>> BulkInsert(List<EquOptionAttributeObject> input)
        {
            var result = _mapper.Map<List<EquOptionAttributeObject>>(
                await BulkInsert<EquOptionAttributeObject>(input)
            );
            return result;
        }

        public async Task Update(EquOptionAttributeObject input)
        {
            // The record is fetched only as a guard: GetById throws NotFound when the id is
            // missing, inactive or belongs to another tenant, so Update cannot change such rows.
            // The value itself is not used.
            var objectDb = await GetById(input.Id);

            await BulkUpdate(new List<EquOptionAttributeObject>()
            {
                input
            });
        }

        /// <summary>
        /// Unlike Update, this path does no existence, tenant or Active check before handing the
        /// list to the base update.
        /// </summary>
        public async Task BulkUpdate(List<EquOptionAttributeObject> input)
        {
            await BulkUpdate<EquOptionAttributeObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Looks the record up first so that only rows of the current tenant can be toggled.
            // Because the lookup does not require Active, an inactive record is found and can be
            // switched back on through this method.
            var objectDb = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objectDb.Id, active);
        }

        /// <summary>
        /// Works like SetActiveById but finds the record by code, so inactive records of the tenant
        /// can also be reactivated here.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var objectDb = (await GetFilteredAsync(x => x.OptionAttributeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objectDb.Id, active);
        }

        /// <summary>
        /// Returns an empty list when nothing matches instead of throwing NotFound, unlike the
        /// single-record lookups.
        /// </summary>
        public async Task<List<EquOptionAttributeObject>> GetByIdAttribute(int idAttribute)
        {
            var result =
                await GetFilteredAsync(x => x.IdAttribute == idAttribute && x.Eid == _global.Eid && x.Active);

            return result.ToList<EquOptionAttributeObject>();
        }

        /// <summary>
        /// The procedure returns flat rows, one per child pairing of an option. Grouping by Id
        /// folds them into one response per option, taking name, code, order and attribute from the
        /// group's first row. Children keep only the rows where both child fields are non-null. For
        /// example, rows (5, 7, 9), (5, 8, 10) and (6, null, null) give option 5 with two children
        /// and option 6 with an empty Children list.
        /// </summary>
        public async Task<List<GetByIdAttributeAndIdFormResponse>> GetByIdAttributeAndIdForm(int idAttribute, int idForm)
        {
            var result = await Execute<OpcionAtributoDetail>(
                $"EXEC _GetOpcionesAtributoByIdAtributoAndIdFormulario {idAttribute}, {idForm}, {_global.IdUser}, {_global.Eid}, {_global.Uid}");

            if (result.Count > 0)
            {
                return result
                    .GroupBy(x => new { x.Id })
                    .Select(x => new GetByIdAttributeAndIdFormResponse
                    {
                        Id = x.Key.Id,
                        OptionAttribute = x.First().OpcionAtributo,
                        OptionAttributeCode = x.First().OpcionAtributoCodigo,
                        Order = x.First().Orden,
                        IdAttribute = x.First().IdAtributo,
                        Children = x.Where(c => c.IdAtributoChildren != null && c.IdDetalleFormularioChildren != null)
                            .Select(c => new ChildrenGBIAAIFR()
                            {
                                IdAttribute = c.IdAtributoChildren,
                                IdDetailForm = c.IdDetalleFormularioChildren,
                            }).ToList()
                    }).ToList();
            }

            // Reached only when the procedure returned no rows, so an empty result is reported as
            // NotFound.
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The procedure rows are read as entities and mapped, and an empty result comes back as an
        /// empty list without an error.
        /// </summary>
        public async Task<List<EquOptionAttributeObject>> GetByIdForm(int idForm)
        {
            var result = await Execute<EquOptionAttribute>(
                $"EXEC [_GetOpcionesAtributoValueByIdFormulario] {idForm}, {_global.Eid}, {_global.Uid}");

            return _mapper.Map<List<EquOptionAttributeObject>>(result);
        }
    }
}
