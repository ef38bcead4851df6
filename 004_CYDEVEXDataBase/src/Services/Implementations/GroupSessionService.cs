using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Data.SqlClient;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Data access for group sessions, with one entity table and two views, each read as simple,
    /// full or basic. Every read filters on the current tenant's Eid and on Active, so records of
    /// other tenants and inactive records answer as not found or are left out.
    /// </summary>
    public class GroupSessionService : BaseRepository<ProGroupSession, ViewProGroupSession, ViewProGroupSessionBase, CYDEVEXContext>
    {
        private readonly ILogger<GroupSessionService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Context and global also go to the base repository. The null checks fail at construction
        /// rather than at the first query.
        /// </summary>
        public GroupSessionService(ILogger<GroupSessionService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }


        /// <summary>
        /// Recupère les informations simples de la session de groupe.
        /// </summary>
        /// <returns>Les informations simples de la session de groupe.</returns>
        public async Task<ProGroupSessionObject> GetById(int id)
        {
            // Any record that does not match id, current tenant and Active gives null and is
            // turned into a 404, whether it is missing, inactive or belongs to another tenant.
            var findValue = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }

        /// <summary>
        /// Recupère les informations complètes de la session de groupe.
        /// </summary>
        /// <returns>Les informations complètes de la session de groupe.</returns>
        public async Task<ViewProGroupSessionObject> GetFullById(int id)
        {
            // Same tenant and Active filter as GetById, read from the full view.
            var findValue = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }

        /// <summary>
        /// Recupère les informations basique de la session de groupe.
        /// </summary>
        /// <returns>Les informations basique de la session de groupe.</returns>
        public async Task<ViewProGroupSessionBaseObject> GetBaseById(int id)
        {
            // Same tenant and Active filter as GetById, read from the basic view.
            var findValue = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }

        /// <summary>
        /// Recupère les informations simples des sessions de groupe.
        /// </summary>
        /// <returns>Les informations simples des sessions de groupe.</returns>
        public Task<List<ProGroupSessionObject>> GetSetByIds(List<int> ids)
        {
            // The join is against the in-memory ids list. An empty list gives an empty result, ids
            // with no active tenant record are dropped without error, and a repeated id can return
            // the same session once per repetition, for example ids [5, 5] can give two rows.
            IQueryable<ProGroupSession> query = _context.Set<ProGroupSession>();

            var result = from groupSession in query
                         join idsObject in ids on groupSession.Id equals idsObject
                         where groupSession.Eid == _global.Eid && groupSession.Active
                         select groupSession;

            // The query runs when the mapper enumerates it, inside this call. The returned task is
            // already complete, so nothing here is asynchronous.
            return Task.FromResult(_mapper.Map<List<ProGroupSessionObject>>(result));
        }

        /// <summary>
        /// Recupère les informations complètes des sessions de groupe.
        /// </summary>
        /// <returns>Les informations complètes des sessions de groupe.</returns>
        public Task<List<ViewProGroupSessionObject>> GetFullSetByIds(List<int> ids)
        {
            IQueryable<ViewProGroupSession> query = _context.Set<ViewProGroupSession>();

            var result = from groupSession in query
                         join idsObject in ids on groupSession.Id equals idsObject
                         where groupSession.Eid == _global.Eid && groupSession.Active
                         select groupSession;

            // Same join rules as GetSetByIds, against the full view.
            return Task.FromResult(_mapper.Map<List<ViewProGroupSessionObject>>(result));
        }

        /// <summary>
        /// Recupère les informations basique des sessions de groupe.
        /// </summary>
        /// <returns>Les informations basique des sessions de groupe.</returns>
        public Task<List<ViewProGroupSessionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IQueryable<ViewProGroupSessionBase> query = _context.Set<ViewProGroupSessionBase>();

            var result = from groupSession in query
                         join idsObject in ids on groupSession.Id equals idsObject
                         where groupSession.Eid == _global.Eid && groupSession.Active
                         select groupSession;

            // Same join rules as GetSetByIds, against the basic view.
            return Task.FromResult(_mapper.Map<List<ViewProGroupSessionBaseObject>>(result));
        }


        /// <summary>
        /// Recupère les informations simples de la session de groupe.
        /// </summary>
        /// <returns>Les informations simples de la session de groupe.</returns>
        public async Task<ProGroupSessionObject> GetByCode(string code)
        {
            // If several active sessions of the tenant share a code, only the first one returned
            // is used. No match gives a 404.
            var findValue = (await GetFilteredAsync(x => x.GroupSessionCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }

        /// <summary>
        /// Recupère les informations complètes de la session de groupe.
        /// </summary>
        /// <returns>Les informations complètes de la session de groupe.</returns>
        public async Task<ViewProGroupSessionObject> GetFullByCode(string code)
        {
            // Same code lookup as GetByCode, against the full view.
            var findValue = (await GetViewFilteredAsync(x => x.GroupSessionCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }

        /// <summary>
        /// Recupère les informations basique de la session de groupe.
        /// </summary>
        /// <returns>Les informations basique de la session de groupe.</returns>
        public async Task<ViewProGroupSessionBaseObject> GetBaseByCode(string code)
        {
            // Same code lookup as GetByCode, against the basic view.
            var findValue = (await GetViewBaseFilteredAsync(x => x.GroupSessionCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.NotFound) : findValue;
        }



        /// <summary>
        /// Récuper les information suimple des sessions de groupe
        /// </summary>
        /// <param name="cmmKeyword">Filtre de récupération rapide</param>
        /// <param name="spName">Nom de la procedure stockée</param>
        /// <param name="foreignValue">Valeur du foreign key</param>
        /// <returns>Un objet simplifier à serializé</returns>
        public async Task<List<ProGroupSessionObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The base call takes spName, foreignValue, cmmKeyword in that order, which differs
            // from this method's parameter order. Keep that order when editing.
            return _mapper.Map<List<ProGroupSessionObject>>(await GetAllData<ProGroupSession>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Récupère les informations complètes des sessions de groupe.
        /// </summary>
        /// <param name="cmmKeyword">Filtre de recherche rapide, facultatif.</param>
        /// <param name="spName">Nom de la procédure stockée, facultatif.</param>
        /// <param name="foreignValue">Valeur de la clé étrangère, facultatif.</param>
        /// <returns>Une liste d'objets complets des sessions de groupe.</returns>
        public async Task<List<ViewProGroupSessionObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewProGroupSessionObject>>(await GetAllData<ViewProGroupSession>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Récupère les informations basique des sessions de groupe.
        /// </summary>
        /// <param name="cmmKeyword">Filtre de recherche rapide, facultatif.</param>
        /// <param name="spName">Nom de la procédure stockée, facultatif.</param>
        /// <param name="foreignValue">Valeur de la clé étrangère, facultatif.</param>
        /// <returns>Une liste d'objets basique des sessions de groupe.</returns>
        public async Task<List<ViewProGroupSessionBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewProGroupSessionBaseObject>>(await GetAllData<ViewProGroupSessionBase>(spName, foreignValue, cmmKeyword));


        /// <summary>
        /// Ajoute une nouvelle session de groupe dans la base de données à partir d'un formulaire.
        /// </summary>
        /// <param name="input">Le formulaire contenant les informations de la session de groupe à ajouter.</param>
        /// <returns>La session de groupe ajoutée.</returns>
        public async Task<ProGroupSessionObject> Insert(ProGroupSessionObject input)
        {
            // A single insert goes through the bulk path as a one-element list. If nothing comes
            // back, it is reported as 400 rather than 404, because the failure concerns the
            // submitted data.
            var findValue = (await BulkInsert([input])).FirstOrDefault();
            return findValue == null ? throw new ApiException(StatusCodeEnum.BadRequest) : findValue;
        }

        /// <summary>
        /// Ajoute des nouvelles sessions de groupe dans la base de données à partir d'un formulaire.
        /// </summary>
        /// <param name="input">Le formulaire contenant les informations des sessions de groupe à ajouter.</param>
        /// <returns>Les sessions de groupe ajoutées.</returns>
        public async Task<List<ProGroupSessionObject>> BulkInsert(List<ProGroupSessionObject> input)
            => _mapper.Map<List<ProGroupSessionObject>>(await BulkInsert<ProGroupSessionObject>(input));

        /// <summary>
        /// Met à jour une session de groupe de la base de données.
        /// </summary>
        /// <param name="input">Le formulaire contenant les informations de la session de groupe à modifier.</param>
        public async Task Update(ProGroupSessionObject input)
        {
            // The result is thrown away on purpose. This call makes the update fail with 404
            // before any write if the id is not an active session of the current tenant.
            await GetById(input.Id);
            // The single update reuses the bulk path with a one-element list.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Met à jour des sessions de groupe de la base de données.
        /// </summary>
        /// <param name="input">Le formulaire contenant les informations des sessions de groupe à modifier.</param>
        public async Task BulkUpdate(List<ProGroupSessionObject> input)
            => await BulkUpdate<ProGroupSessionObject>(input);

        /// <summary>
        /// Met à jour le statut d'une session de groupe spécifique.
        /// </summary>
        /// <param name="id">Identifiant de la session de groupe dont l'état doit être mis à jour.</param>
        /// <param name="active">Le nouvel état de la session de groupe (true pour actif, false pour inactif).</param>
        public async Task SetActiveById(int id, bool active)
        {
            // This lookup throws 404 unless a session of the current tenant, active or not, has
            // this id, so no state change is attempted otherwise.
            var groupSession = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            // The id is taken from the fetched record, so the change applies to the record that
            // passed the tenant filter.
            await Active(groupSession.Id, active);
        }

        /// <summary>
        /// Met à jour le statut d'une session de groupe spécifique.
        /// </summary>
        /// <param name="code">Le code de la session de groupe dont l'état doit être mis à jour.</param>
        /// <param name="active">Le nouvel état de la session de groupe (true pour actif, false pour inactif).</param>
        public async Task SetActiveByCode(string code, bool active)
        {
            // This code lookup carries the same tenant rule and the same 404 as GetByCode, but
            // also matches inactive sessions.
            var groupSession = (await GetFilteredAsync(x => x.GroupSessionCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            // Where codes repeat, only the first matching session's id is used, so just that one
            // session changes state.
            await Active(groupSession.Id, active);
        }
    }
}
