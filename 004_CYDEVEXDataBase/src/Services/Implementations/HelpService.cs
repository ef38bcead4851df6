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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service de gestion des textes d'aide Gui
    /// </summary>
    public class HelpService : BaseRepository<GuiHelp, ViewGuiHelp, ViewGuiHelpBase, CYDEVEXContext>
    {
        /// <summary>
        /// Service des logs
        /// </summary>
        private readonly ILogger<HelpService> _logger;

        /// <summary>
        /// Context base
        /// </summary>
        private readonly CYDEVEXContext _context;

        /// <summary>
        /// Global Objects
        /// </summary>
        private readonly Global _global;

        /// <summary>
        /// Mapper
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="context">Context</param>
        /// <param name="global">Globals Objects</param>
        /// <param name="mapper">Mapper</param>
        public HelpService(ILogger<HelpService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here so that a missing registration fails at construction
            // instead of at the first call.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// retourne l'aide par son id
        /// </summary>
        /// <param name="id">Id de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<GuiHelpObject> GetById(int id)
        {
            // An entry is only visible when its Eid matches the current tenant and it is active,
            // so another tenant's id and a deactivated entry both give NotFound.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        }

        /// <summary>
        /// Retourne l'aide par son id, complète
        /// </summary>
        /// <param name="id">Id de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<ViewGuiHelpObject> GetFullById(int id)
        {
            // Same tenant and Active rule as GetById, applied to the full view.
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retourne l'aide par son id simplifié
        /// </summary>
        /// <param name="id">Id de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<ViewGuiHelpBaseObject> GetBaseById(int id)
        {
            // Same tenant and Active rule as GetById, applied to the simplified view.
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retourne le set d'aide par listes d'id
        /// </summary>
        /// <param name="ids">Ids de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        public Task<List<GuiHelpObject>> GetSetByIds(List<int> ids)
        {
            // Each help row is paired with every matching value in ids. The same id given twice
            // yields the same entry twice, an empty list yields an empty result, and ids with no
            // active entry of the current tenant are simply left out rather than raising NotFound.
            var query = _context.Set<GuiHelp>()
                .Join(
                    ids,
                    help => help.Id,
                    idsObject => idsObject,
                    (help, idsObject) => new
                    {
                        help,
                        idsObject
                    }
                )
                .Where(h => h.help.Eid == _global.Eid && h.help.Active)
                .Select(h => h.help);

            // The query runs synchronously while being mapped, so the returned task is already
            // complete and the database call blocks the caller.
            var filteredData = _mapper.Map<List<GuiHelpObject>>(query);

            // FromResult keeps the method signature in line with the other asynchronous getters.
            return Task.FromResult(filteredData);
        }

        /// <summary>
        /// Retourne le set d'aide complet par listes d'id
        /// </summary>
        /// <param name="ids">Ids de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        public Task<List<ViewGuiHelpObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the full view, so duplicates,
            // missing ids and empty lists behave the same way.
            var query = _context
            .Set<ViewGuiHelp>()
                .Join(
                    ids,
                    help => help.Id,
                    idsObject => idsObject,
                    (help, idsObject) => new
                    {
                        help,
                        idsObject
                    }
                )
                .Where(h => h.help.Eid == _global.Eid && h.help.Active)
                .Select(h => h.help);

            // As in GetSetByIds, the query is executed synchronously by the mapping.
            var filteredData = _mapper.Map<List<ViewGuiHelpObject>>(query);

            return Task.FromResult(filteredData);
        }

        /// <summary>
        /// Retourne le set d'aide base par listes d'id
        /// </summary>
        /// <param name="ids">Ids de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        public Task<List<ViewGuiHelpBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the simplified view.
            var query = _context
            .Set<ViewGuiHelpBase>()
                .Join(
                    ids,
                    help => help.Id,
                    idsObject => idsObject,
                    (help, idsObject) => new
                    {
                        help,
                        idsObject
                    }
                )
                .Where(h => h.help.Eid == _global.Eid && h.help.Active)
                .Select(h => h.help);

            // As in GetSetByIds, the query is executed synchronously by the mapping.
            var filteredData = _mapper.Map<List<ViewGuiHelpBaseObject>>(query);

            return Task.FromResult(filteredData);
        }

        /// <summary>
        /// Retourne le helptext par son code
        /// </summary>
        /// <param name="code">Code de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<GuiHelpObject> GetByCode(string code)
        {
            // When several active entries of the tenant share a code, the first one returned is
            // used. No code gives NotFound.
            return (await GetFilteredAsync(x => x.HelpCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retourne le helptext par son code, complet
        /// </summary>
        /// <param name="code">Code de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<ViewGuiHelpObject> GetFullByCode(string code)
        {
            // Same code, tenant and Active rule as GetByCode, applied to the full view.
            return (await GetViewFilteredAsync(x => x.HelpCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retourne le helptext par son code, simplifié
        /// </summary>
        /// <param name="code">Code de l'aide recherchée</param>
        /// <returns>Retourne l'Objet Aide</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task<ViewGuiHelpBaseObject> GetBaseByCode(string code)
        {
            // Same code, tenant and Active rule as GetByCode, applied to the simplified view.
            return (await GetViewBaseFilteredAsync(x => x.HelpCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Retourne la liste des aides
        /// </summary>
        /// <param name="cmmKeyword">Mots clés de recherches</param>
        /// <param name="spName">Le nom de la procédure stockée associée le cas échéant</param>
        /// <param name="foreignValue">Valeur de l'objet parent dont on a besoin de récupérer les enfants</param>
        /// <returns>Retourne la liste d'Objet Aide</returns>
        public async Task<List<GuiHelpObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Unlike the id and code getters, this list adds no tenant or Active filter of its
            // own. Any such filtering is left to GetAllData.
            return _mapper.Map<List<GuiHelpObject>>(await GetAllData<GuiHelp>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Retourne la liste des aides complètes
        /// </summary>
        /// <param name="cmmKeyword">Mots clés de recherches</param>
        /// <param name="spName">Le nom de la procédure stockée associée le cas échéant</param>
        /// <param name="foreignValue">Valeur de l'objet parent dont on a besoin de récupérer les enfants</param>
        /// <returns>Retourne la liste d'Objet Aide</returns>
        public async Task<List<ViewGuiHelpObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiHelpObject>>(await GetAllData<ViewGuiHelp>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Retourne la liste des aides base simplifiées
        /// </summary>
        /// <param name="cmmKeyword">Mots clés de recherches</param>
        /// <param name="spName">Le nom de la procédure stockée associée le cas échéant</param>
        /// <param name="foreignValue">Valeur de l'objet parent dont on a besoin de récupérer les enfants</param>
        /// <returns>Retourne la liste d'Objet Aide</returns>
        public async Task<List<ViewGuiHelpBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGuiHelpBaseObject>>(await GetAllData<ViewGuiHelpBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Ajoute l'objet en base
        /// </summary>
        /// <param name="input">Objet à insérer</param>
        /// <returns>Retourne l'Objet Aide inséré</returns>
        /// <exception cref="ApiException">Insertion en échec</exception>
        public async Task<GuiHelpObject> Insert(GuiHelpObject input)
        {
            // A single insert goes through the bulk path, so both follow the same insertion rules.
            var response = await BulkInsert(new List<GuiHelpObject> { input });
            // An empty result from the bulk insert is reported as a generic Error rather than
            // NotFound.
            return response.FirstOrDefault()
                        ?? throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError);
        }

        /// <summary>
        /// Ajoute des objets dans la table Help
        /// </summary>
        /// <param name="input">Objets à insérer</param>
        /// <returns>Retourne la liste d'Objet Aide insérés</returns>
        public async Task<List<GuiHelpObject>> BulkInsert(List<GuiHelpObject> input)
        {
            List<GuiHelpObject> response = _mapper.Map<List<GuiHelpObject>>(await BulkInsert<GuiHelpObject>(input));
            return response;
        }

        /// <summary>
        /// Met à jour l'objet en base
        /// </summary>
        /// <param name="input">Objet à mettre à jour</param>
        /// <returns>Retourne rien</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task Update(GuiHelpObject input)
        {
            // Reading the entry first makes the update fail with NotFound, before anything is
            // written, when the id does not belong to the current tenant or the entry is inactive.
            GuiHelpObject currentHelp = await GetById(input.Id);

            await BulkUpdate(new List<GuiHelpObject> { input });
        }

        /// <summary>
        /// Met à jour l'objet en base
        /// </summary>
        /// <param name="input">Objet à mettre à jour</param>
        /// <returns>Retourne rien</returns>
        public async Task BulkUpdate(List<GuiHelpObject> input)
        {
            await BulkUpdate<GuiHelpObject>(input);
        }

        /// <summary>
        /// Met à jour l'objet en base (Active / Désactive)
        /// </summary>
        /// <param name="id">Id de l'objet à mettre à jour</param>
        /// <param name="active">Etat à mettre à jour</param>
        /// <returns>Retourne rien</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup applies the same tenant filter as GetById but not the Active one, so an
            // id of another tenant throws NotFound and Active is never reached.
            GuiHelpObject help = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                     ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The id passed on is the one read back from the filtered lookup, so the switch only
            // touches an entry already checked against the current tenant.
            await Active(help.Id, active);
        }

        /// <summary>
        /// Met à jour l'objet en base (Active / Désactive)
        /// </summary>
        /// <param name="code">Code de l'objet à mettre à jour</param>
        /// <param name="active">Etat à mettre à jour</param>
        /// <returns>Retourne rien</returns>
        /// <exception cref="ApiException">Aide introuvable</exception>
        public async Task SetActiveByCode(string code, bool active)
        {
            // A code that matches no entry of the current tenant throws NotFound here,
            // before any state change. An active entry is preferred when several share the code.
            GuiHelpObject help = (await GetFilteredAsync(x => x.HelpCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? (await GetFilteredAsync(x => x.HelpCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The switch goes through the entry's id, not its code, so a single row is targeted
            // even though the lookup was by code.
            await Active(help.Id, active);
        }
    }
}
