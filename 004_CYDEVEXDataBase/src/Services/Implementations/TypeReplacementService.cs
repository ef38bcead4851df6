/*
 * Reads and changes type-replacement catalog entries in three shapes: the table entity, a full
 * view and a base view. Id and code lookups filter on the company id held in the shared Global
 * object and return only active rows. Whole-list reads go through the base repository's
 * GetAllData. Results are mapped to transfer objects with AutoMapper. Single-item reads throw a
 * NotFound ApiException when nothing matches, and Update calls GetById first for that reason.
 * Single inserts and updates are wrapped in one-element lists and passed to the bulk methods.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class TypeReplacementService(
        ILogger<TypeReplacementService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper) : BaseRepository<CatTypeReplacement, ViewCatTypeReplacement, ViewCatTypeReplacementBase, CYDEVEXContext>(context, global)
    {
        /// <summary>
        /// Each dependency is checked for null so a missing registration fails when the service is
        /// built. The context and Global are also passed to the base repository.
        /// </summary>
        private readonly ILogger<TypeReplacementService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        #region GETS
        public async Task<CatTypeReplacementObject> GetById(int id)
        {

            // A row must match the id, the current company's Eid and be active. An existing id 7
            // with Active false, or one owned by another company, gives the same NotFound as a
            // missing id.
            var value = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        /// <summary>
        /// This uses the same filter as GetById, but against the full view, whose rows also carry
        /// Eid and Active.
        /// </summary>
        public async Task<ViewCatTypeReplacementObject> GetFullById(int id)
        {
            var value = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        public async Task<ViewCatTypeReplacementBaseObject> GetBaseById(int id)
        {
            var value = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);

        }

        public Task<List<CatTypeReplacementObject>> GetSetByIds(List<int> ids)
        {
            // Joining the entity set with the caller's list keeps one row per matching pair. Ids
            // [3, 3] return entry 3 twice. Unknown, inactive or other-company ids simply drop out
            // without an error, and an empty list gives an empty result.
            var value = _context
                .Set<CatTypeReplacement>()
                .Join(ids, typeReplacement => typeReplacement.Id, idsObject => idsObject, (typeReplacement, idsObject) => new { typeReplacement, idsObject })
                .Where(h => h.typeReplacement.Eid == _global.Eid && h.typeReplacement.Active)
                .Select(h => h.typeReplacement)
                ;

            // The query is only enumerated inside Map, so the work is done synchronously here, and
            // Task.FromResult wraps a list that is already built.
            return Task.FromResult(_mapper.Map<List<CatTypeReplacementObject>>(value));
        }

        public Task<List<ViewCatTypeReplacementObject>> GetFullSetByIds(List<int> ids)
        {
            var value = _context
                .Set<ViewCatTypeReplacement>()
                .Join(ids, typeReplacement => typeReplacement.Id, idsObject => idsObject, (typeReplacement, idsObject) => new { typeReplacement, idsObject })
                .Where(h => h.typeReplacement.Eid == _global.Eid && h.typeReplacement.Active)
                .Select(h => h.typeReplacement)
                ;

            return Task.FromResult(_mapper.Map<List<ViewCatTypeReplacementObject>>(value));
        }

        public Task<List<ViewCatTypeReplacementBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var value = _context
                .Set<ViewCatTypeReplacementBase>()
                .Join(ids, typeReplacement => typeReplacement.Id, idsObject => idsObject, (typeReplacement, idsObject) => new { typeReplacement, idsObject })
                .Where(h => h.typeReplacement.Eid == _global.Eid && h.typeReplacement.Active)
                .Select(h => h.typeReplacement)
                ;

            return Task.FromResult(_mapper.Map<List<ViewCatTypeReplacementBaseObject>>(value));

        }

        public async Task<CatTypeReplacementObject> GetByCode(string code)
        {
            // If several active entries of the company share a code, FirstOrDefault returns one of
            // them, with no order applied.
            var value = (await GetFilteredAsync(x => x.TypeReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatTypeReplacementObject> GetFullByCode(string code)
        {
            var value = (await GetViewFilteredAsync(x => x.TypeReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewCatTypeReplacementBaseObject> GetBaseByCode(string code)
        {
            var value = (await GetViewBaseFilteredAsync(x => x.TypeReplacementCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();

            return value ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<CatTypeReplacementObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments are forwarded in a different order than they arrive: spName,
            // foreignValue, then cmmKeyword.
            var query = _mapper.Map<List<CatTypeReplacementObject>>(await GetAllData<CatTypeReplacement>(spName, foreignValue, cmmKeyword));
            return query;
        }

        public async Task<List<ViewCatTypeReplacementObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var query = _mapper.Map<List<ViewCatTypeReplacementObject>>(await GetAllData<ViewCatTypeReplacement>(spName, foreignValue, cmmKeyword));
            return query;
        }

        public async Task<List<ViewCatTypeReplacementBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var query = _mapper.Map<List<ViewCatTypeReplacementBaseObject>>(await GetAllData<ViewCatTypeReplacementBase>(spName, foreignValue, cmmKeyword));
            return query;
        }
        #endregion

        #region MODIFICATIONS
        public async Task<CatTypeReplacementObject> Insert(CatTypeReplacementObject input)
        {
            // If the bulk call returns no item for the single input, BadRequest is thrown instead
            // of returning null.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<CatTypeReplacementObject>> BulkInsert(List<CatTypeReplacementObject> input)
        {
            // The base insert works on transfer objects, and its result is mapped once more into
            // CatTypeReplacementObject.
            return _mapper.Map<List<CatTypeReplacementObject>>(await BulkInsert<CatTypeReplacementObject>(input));
        }

        public async Task Update(CatTypeReplacementObject input)
        {
            // GetById throws NotFound for missing, inactive or other-company entries, so an
            // inactive entry cannot be updated through this method.
            await GetById(input.Id); // Validate if CatTypeReplacement exists
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<CatTypeReplacementObject> input)
        {
            // No existence or company check is done here; only Update validates before writing.
            await BulkUpdate<CatTypeReplacementObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup requires an entry of the current company, active or not, so the active
            // flag is only set after that check passes.
            var catTypeReplacement = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound); // Validate if CatTypeReplacement exists
            // The id comes from the row found above, so Active receives an id already confirmed
            // for the current company.
            await Active(catTypeReplacement.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id under the same company filter, active or not, then the
            // flag is set by that id.
            var catTypeReplacement = (await GetFilteredAsync(x => x.TypeReplacementCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound); // Validate if CatTypeReplacement exists
            // With duplicate codes, only the first matching row's flag changes.
            await Active(catTypeReplacement.Id, active);
        }
        #endregion
    }
}
