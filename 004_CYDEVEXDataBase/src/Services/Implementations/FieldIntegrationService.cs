using AutoMapper;

using Microsoft.Extensions.Logging;

using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service de configuration des champs d'intégration
    /// </summary>
    public class FieldIntegrationService : BaseRepository<SynFieldIntegration, ViewSynFieldIntegration, ViewSynFieldIntegrationBase, CYDEVEXContext>
    {
        #region Attributs

        private readonly ILogger<FieldIntegrationService> _logger;
        /// <summary>
        /// The context is kept here as well as being passed to the base class, because the id-list
        /// queries build on it directly.
        /// </summary>
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion

        #region Constructeur

        public FieldIntegrationService(
            ILogger<FieldIntegrationService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked in turn, so a missing registration fails when the service
            // is constructed instead of at first use.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _context = context ?? throw new System.ArgumentNullException(nameof(context));
            _global = global ?? throw new System.ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
        }

        #endregion

        #region Méthodes IFieldIntegrationService

        /// <summary>
        /// Recuperation d'un champ d'intégration par son identifiant
        /// </summary>
        /// <param name="id">Identifiant en base du champ</param>
        /// <returns>SynFieldIntegrationObject</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<SynFieldIntegrationObject> GetById(int id)
        {
            // Every lookup adds the tenant id and the active flag to the filter, so an id from
            // another tenant, or one belonging to a deactivated field, gives the same NotFound as
            // an unknown id.
            IEnumerable<SynFieldIntegration> fieldList = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recuperation d'un champ d'intégration complet par son identifiant
        /// </summary>
        /// <param name="id">Identifiant en base du champ</param>
        /// <returns>ViewSynFieldIntegrationObject</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewSynFieldIntegrationObject> GetFullById(int id)
        {
            IEnumerable<ViewSynFieldIntegration> fieldList = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recuperation d'un objet base du champ à son id
        /// </summary>
        /// <param name="id">Identifiant en base du champ</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewSynFieldIntegrationBaseObject> GetBaseById(int id)
        {
            IEnumerable<ViewSynFieldIntegrationBase> fieldList = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Récupération d'un set de champ à partir d'une liste d'ids
        /// </summary>
        /// <param name="ids">Liste d'Ids</param>
        /// <returns></returns>
        public Task<List<SynFieldIntegrationObject>> GetSetByIds(List<int> ids)
        {
            // The id list is joined in memory against the set, so a duplicated id yields the
            // matching field once per occurrence. An empty list yields an empty result. Ids of
            // other tenants or of inactive fields are dropped silently rather than raising
            // NotFound, unlike the single-id lookups.
            IQueryable<SynFieldIntegration> _queryable = _context.Set<SynFieldIntegration>()
                .Join(ids, fieldIntegration => fieldIntegration.Id, idsObject => idsObject, (fieldIntegration, idsObject) => new { fieldIntegration, idsObject })
                .Where(y => y.fieldIntegration.Eid == _global.Eid && y.fieldIntegration.Active)
                .Select(y => y.fieldIntegration);
            // The mapper enumerates the query here, so the database is read synchronously on the
            // calling thread. The returned task is already completed when it is handed back.
            return Task.FromResult(_mapper.Map<List<SynFieldIntegrationObject>>(_queryable));
        }

        /// <summary>
        /// Récupération d'un set de vue de champ complet à partir d'une liste d'ids
        /// </summary>
        /// <param name="ids">Liste d'Ids</param>
        /// <returns></returns>
        public Task<List<ViewSynFieldIntegrationObject>> GetFullSetByIds(List<int> ids)
        {
            // This follows the same join rules as GetSetByIds, applied to the full view:
            // duplicated ids repeat rows, and filtered-out ids are dropped without error.
            IQueryable<ViewSynFieldIntegration> _queryable = _context.Set<ViewSynFieldIntegration>()
                .Join(ids, fieldIntegration => fieldIntegration.Id, idsObject => idsObject, (fieldIntegration, idsObject) => new { fieldIntegration, idsObject })
                .Where(y => y.fieldIntegration.Eid == _global.Eid && y.fieldIntegration.Active)
                .Select(y => y.fieldIntegration);
            // The query runs synchronously while mapping. The task only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ViewSynFieldIntegrationObject>>(_queryable));
        }

        /// <summary>
        /// Récupération d'un set de vue de base de champ à partir d'une liste d'ids
        /// </summary>
        /// <param name="ids">Liste d'Ids</param>
        /// <returns></returns>
        public Task<List<ViewSynFieldIntegrationBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // This follows the same join rules as GetSetByIds, applied to the base view:
            // duplicated ids repeat rows, and an empty list gives an empty result.
            IQueryable<ViewSynFieldIntegrationBase> _queryable = _context.Set<ViewSynFieldIntegrationBase>()
                .Join(ids, fieldIntegration => fieldIntegration.Id, idsObject => idsObject, (fieldIntegration, idsObject) => new { fieldIntegration, idsObject })
                .Where(y => y.fieldIntegration.Eid == _global.Eid && y.fieldIntegration.Active)
                .Select(y => y.fieldIntegration);
            // The query runs synchronously while mapping. The task only wraps the finished list.
            return Task.FromResult(_mapper.Map<List<ViewSynFieldIntegrationBaseObject>>(_queryable));
        }

        /// <summary>
        /// Recuperation d'un champ d'intégration par son code
        /// </summary>
        /// <param name="code">Code du champ</param>
        /// <returns>SynFieldIntegrationObject</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<SynFieldIntegrationObject> GetByCode(string code)
        {
            // If several active fields of the tenant share a code, the first one returned is used.
            // Which one that is depends on the order the query returns them in.
            IEnumerable<SynFieldIntegration> fieldList = await GetFilteredAsync(x => x.FieldIntegrationCode == code && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recuperation d'un champ d'intégration complet par son code
        /// </summary>
        /// <param name="code">Code du champ</param>
        /// <returns>ViewSynFieldIntegrationObject</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewSynFieldIntegrationObject> GetFullByCode(string code)
        {
            IEnumerable<ViewSynFieldIntegration> fieldList = await GetViewFilteredAsync(x => x.FieldIntegrationCode == code && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recuperation d'un objet base du champ d'intégration par son code
        /// </summary>
        /// <param name="code">Code du champ</param>
        /// <returns>ViewSynFieldIntegrationBaseObject</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewSynFieldIntegrationBaseObject> GetBaseByCode(string code)
        {
            IEnumerable<ViewSynFieldIntegrationBase> fieldList = await GetViewBaseFilteredAsync(x => x.FieldIntegrationCode == code && x.Eid == _global.Eid && x.Active);
            return fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recupération de tous les champs d'intégration
        /// </summary>
        /// <param name="cmmKeyword">Mot à chercher</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Identifiant en base de la clé étrangère</param>
        /// <returns></returns>
        public async Task<List<SynFieldIntegrationObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // A null procedure name and a null foreign value are passed as they are to GetAllData.
            // The keyword is passed last, in that method's parameter order.
            return _mapper.Map<List<SynFieldIntegrationObject>>(await GetAllData<SynFieldIntegration>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Recupération de tous les champs d'intégration complets
        /// </summary>
        /// <param name="cmmKeyword">Mot à chercher</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Identifiant en base de la clé étrangère</param>
        /// <returns></returns>
        public async Task<List<ViewSynFieldIntegrationObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSynFieldIntegrationObject>>(await GetAllData<ViewSynFieldIntegration>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Recupération de tous les objets base des champs d'intégration
        /// </summary>
        /// <param name="cmmKeyword">Mot à chercher</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Identifiant en base de la clé étrangère</param>
        /// <returns></returns>
        public async Task<List<ViewSynFieldIntegrationBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSynFieldIntegrationBaseObject>>(await GetAllData<ViewSynFieldIntegrationBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Créer un champ d'intégration
        /// </summary>
        /// <param name="input">SynFieldIntegrationObject à créer</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<SynFieldIntegrationObject> Insert(SynFieldIntegrationObject input)
        {
            // The single item is sent as a one-element list through the bulk insert, so single and
            // bulk creation share the same path.
            var inputList = await BulkInsert([input]);
            // An empty result from the bulk insert is reported as BadRequest rather than NotFound.
            return inputList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Créer une liste des champs d'intégration
        /// </summary>
        /// <param name="input">List SynFieldIntegrationObject à créer</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<SynFieldIntegrationObject>> BulkInsert(List<SynFieldIntegrationObject> input)
        {
            // The generic base insert is called with the object type, and its result is mapped
            // back to objects for the caller.
            return _mapper.Map<List<SynFieldIntegrationObject>>(await BulkInsert<SynFieldIntegrationObject>(input));
        }

        /// <summary>
        /// Update un champ d'intégration
        /// </summary>
        /// <param name="input">SynFieldIntegrationObject à update</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task Update(SynFieldIntegrationObject input)
        {
            // This lookup runs first so that a field missing from the current tenant, or inactive,
            // fails with NotFound before any write. Removing it would let the update reach rows
            // the tenant lookups never expose. It also means an inactive field cannot be updated
            // through this method.
            await GetById(input.Id);
            // The single item goes through the bulk path, so both methods share one write routine.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Update une liste des champs d'intégration
        /// </summary>
        /// <param name="input">List SynFieldIntegrationObject à update</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task BulkUpdate(List<SynFieldIntegrationObject> input)
        {
            // Unlike Update, this path does no per-item tenant or active check before writing.
            await BulkUpdate<SynFieldIntegrationObject>(input);
        }

        /// <summary>
        /// Changer l'état du champ d'intégration à l'aide de son id
        /// </summary>
        /// <param name="id">ID du champ au format INT</param>
        /// <param name="active">État du champ au format BOOL</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task SetActiveById(int id, bool active)
        {
            // The field must belong to the current tenant to pass this lookup. Its current state
            // is not filtered on, so an inactive field can be reactivated.
            IEnumerable<SynFieldIntegration> fieldList = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
            SynFieldIntegration entry = fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(entry.Id, active);
        }

        /// <summary>
        /// Changer l'état du champ d'intégration à l'aide de son code
        /// </summary>
        /// <param name="code">Code du champ au format STRING</param>
        /// <param name="active">État du champ au format BOOL</param>
        /// <exception cref="ApiException"></exception>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code lookup is limited to the current tenant, whatever the field's current state,
            // so an inactive field can be reactivated by code.
            IEnumerable<SynFieldIntegration> fieldList = await GetFilteredAsync(y => y.FieldIntegrationCode == code && y.Eid == _global.Eid);
            SynFieldIntegration entry = fieldList.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The id comes from the fetched row, so the state change targets exactly the field the
            // code resolved to.
            await Active(entry.Id, active);
        }

        #endregion
    }
}
