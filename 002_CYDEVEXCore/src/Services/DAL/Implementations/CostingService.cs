/*
 * Provides read-only lookups of costing records. Each call is handed to the shared
 * DataBaseRepository with the fixed resource name "costing". Every lookup comes in three shapes:
 * the DocCostingObject itself, a "Full" ViewDocCostingObject and a "Base"
 * ViewDocCostingBaseObject, each fetched through the repository method of the matching name.
 * Single-item lookups turn a missing result into an ApiException with NotFound unless the caller
 * passes nullable as true. Set lookups skip the repository entirely when given no ids. No state is
 * kept between calls beyond the dependencies injected in the constructor.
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
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service de gestion des Costs, implémente ICostingService.
    /// </summary>
    public class CostingService : ICostingService
    {
        private readonly ILogger<CostingService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Sole data source for every method here; each call names the "costing" resource and the
        /// type to read.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Taken from the DataBase section of ProjectSettings.CYDEVEXMicroservices when the service
        /// is constructed.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service DataCosting
        /// </summary>
        /// <param name="logger">Logger.</param>
        /// <param name="mapper">Automapper.</param>
        public CostingService(
        ILogger<CostingService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked up front, so a missing registration fails when the
            // service is built rather than at the first lookup.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional only covers a null options wrapper; if the DataBase section
            // itself is null, the ?? still throws ArgumentNullException under the
            // projectSettingsOptions name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }


        /// <summary>
        /// Récupère un DocCostingObject à partir de son ID.
        /// </summary>
        /// <param name="id">ID du DocCostingObject à récupérer.</param>
        /// <returns>DocCostingObject.</returns>
        public async Task<DocCostingObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and are treated as not found. For
            // example, id 0 with nullable false throws NotFound without a database call, while id
            // 0 with nullable true returns null.
            DocCostingObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetById<DocCostingObject>("costing", id);

            // The nullable flag decides how absence surfaces: false, the default, throws
            // ApiException NotFound; true returns null even though the return type is not marked
            // nullable.
            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }


        /// <summary>
        /// Same id guard and NotFound rule as GetById, but reads the Full view shape through
        /// GetFullById.
        /// </summary>
        public async Task<ViewDocCostingObject> GetFullById(int id, bool nullable = false)
        {
            ViewDocCostingObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetFullById<ViewDocCostingObject>("costing", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        /// <summary>
        /// Same id guard and NotFound rule again, reading the Base view shape through GetBaseById.
        /// </summary>
        public async Task<ViewDocCostingBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewDocCostingBaseObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetBaseById<ViewDocCostingBaseObject>("costing", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }
        public async Task<List<DocCostingObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without a repository call, and a null list
            // throws NullReferenceException on Count. Ids of zero or below are not filtered here
            // and go to the repository as given.
            List<DocCostingObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetSetByIds<DocCostingObject>("costing", ids)
                    : new List<DocCostingObject>();

            return objs;
        }

        /// <summary>
        /// Same empty-list short cut as GetSetByIds, for the Full view shape.
        /// </summary>
        public async Task<List<ViewDocCostingObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewDocCostingObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetFullSetByIds<ViewDocCostingObject>("costing", ids)
                    : new List<ViewDocCostingObject>();

            return objs;
        }

        public async Task<List<ViewDocCostingBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewDocCostingBaseObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetBaseSetByIds<ViewDocCostingBaseObject>("costing", ids)
                    : new List<ViewDocCostingBaseObject>();

            return objs;
        }

        public async Task<DocCostingObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code goes to the repository unchecked, so handling of a
            // null or empty code is left to it; only a null result triggers the NotFound rule.
            DocCostingObject? obj = await this._dataBaseRepository.GetByCode<DocCostingObject>("costing", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewDocCostingObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewDocCostingObject? obj = await this._dataBaseRepository.GetFullByCode<ViewDocCostingObject>("costing", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewDocCostingBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewDocCostingBaseObject? obj = await this._dataBaseRepository.GetBaseByCode<ViewDocCostingBaseObject>("costing", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<List<DocCostingObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword is forwarded unchanged and defaults to null. The repository's
            // list is returned as is, with no NotFound check.
            List<DocCostingObject> objs = await this._dataBaseRepository.GetAll<DocCostingObject>("costing", cmmKeyword);

            return objs;
        }

        public async Task<List<ViewDocCostingObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewDocCostingObject> objs = await this._dataBaseRepository.GetAllFull<ViewDocCostingObject>("costing", cmmKeyword);

            return objs;
        }

        public async Task<List<ViewDocCostingBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewDocCostingBaseObject> objs = await this._dataBaseRepository.GetAllBase<ViewDocCostingBaseObject>("costing", cmmKeyword);

            return objs;
        }
    }
}
