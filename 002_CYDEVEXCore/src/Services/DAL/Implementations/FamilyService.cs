/*
 * Reads family records by handing every lookup to DataBaseRepository under the fixed resource key
 * "family". Each lookup returns one of three shapes: GenFamilyObject, ViewGenFamilyObject for the
 * Full variants, or ViewGenFamilyBaseObject for the Base variants. Single lookups by id or code
 * turn a missing record into an ApiException with NotFound unless nullable is true. Set lookups
 * skip the repository for an empty id list. The class keeps no mutable state, so its methods can
 * be called in any order.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class FamilyService : IFamilyService
    {
        private readonly ILogger<FamilyService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds the DataBase section of ProjectSettings, taken from the options once at
        /// construction.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Every dependency is checked here, so a bad registration fails when the service is
        /// created rather than on its first query.
        /// </summary>
        public FamilyService(
            ILogger<FamilyService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new System.ArgumentNullException(nameof(dataBaseRepository));
            // The ?. only guards the options wrapper itself. A null Value or CYDEVEXMicroservices
            // throws NullReferenceException, while a null DataBase throws ArgumentNullException
            // under the name projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new System.ArgumentNullException(nameof(projectSettingsOptions));
        }

        // Métodos relacionados a la entidad por ID
        public async Task<GenFamilyObject> GetById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetById<GenFamilyObject>("family", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// An id of zero or below never reaches the repository: the conditional yields null and the
        /// ?? decides the outcome, so GetFullById(0) throws NotFound while GetFullById(0, true)
        /// returns null.
        /// </summary>
        public async Task<ViewGenFamilyObject> GetFullById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetFullById<ViewGenFamilyObject>("family", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// The throw on the right of ?? runs only when the left side is null, so a found row is
        /// returned whatever nullable says.
        /// </summary>
        public async Task<ViewGenFamilyBaseObject> GetBaseById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenFamilyBaseObject>("family", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a conjuntos de entidades por IDs
        public async Task<List<GenFamilyObject>> GetSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenFamilyObject>("family", ids) : new List<GenFamilyObject>();

        /// <summary>
        /// An empty ids list returns a new empty list without a database call; ids must not be null
        /// because Count is read first.
        /// </summary>
        public async Task<List<ViewGenFamilyObject>> GetFullSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenFamilyObject>("family", ids) : new List<ViewGenFamilyObject>();

        public async Task<List<ViewGenFamilyBaseObject>> GetBaseSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenFamilyBaseObject>("family", ids) : new List<ViewGenFamilyBaseObject>();

        // Métodos relacionados a la entidad por código
        public async Task<GenFamilyObject> GetByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetByCode<GenFamilyObject>("family", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// The code goes to the repository unchecked, including null or empty text, and only a null
        /// result from the repository leads to NotFound.
        /// </summary>
        public async Task<ViewGenFamilyObject> GetFullByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetFullByCode<ViewGenFamilyObject>("family", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        public async Task<ViewGenFamilyBaseObject> GetBaseByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetBaseByCode<ViewGenFamilyBaseObject>("family", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a la lista de entidades completa, opcionalmente filtrada
        public async Task<List<GenFamilyObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<GenFamilyObject>("family", cmmKeyword);

        /// <summary>
        /// A null cmmKeyword is the default and is forwarded unchanged; any filtering happens in
        /// the repository.
        /// </summary>
        public async Task<List<ViewGenFamilyObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewGenFamilyObject>("family", cmmKeyword);

        /// <summary>
        /// List lookups have no not-found path: the repository's result is returned without a null
        /// check.
        /// </summary>
        public async Task<List<ViewGenFamilyBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewGenFamilyBaseObject>("family", cmmKeyword);

    }
}
