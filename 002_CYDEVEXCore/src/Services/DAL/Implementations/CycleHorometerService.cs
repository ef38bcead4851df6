/*
 * Provides read-only lookups of cycle-horometer records. Every call is handed to
 * DataBaseRepository under the fixed resource name "cycle-horometer". Results come in three
 * shapes: EquCycleHorometerObject, the "Full" ViewEquCycleHorometerObject and the "Base"
 * ViewEquCycleHorometerBaseObject, each requested from the repository method with the matching
 * name. Single lookups by id or code raise ApiException NotFound for a missing record unless
 * nullable is true. Lookups by several ids return an empty list immediately when none are given.
 * The service holds only its injected dependencies, so calls can be made in any order.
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
    /// Service de gestion des CycleHorometers, implémente ICycleHorometerService.
    /// </summary>
    public class CycleHorometerService : ICycleHorometerService
    {
        private readonly ILogger<CycleHorometerService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Shared by every lookup below; each call names the "cycle-horometer" resource and the
        /// type the repository should produce.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Read once from ProjectSettings.CYDEVEXMicroservices.DataBase in the constructor.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructeur du service DataCycleHorometer
        /// </summary>
        /// <param name="logger">Logger.</param>
        /// <param name="mapper">Automapper.</param>
        public CycleHorometerService(
        ILogger<CycleHorometerService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each injected dependency is null-checked, so a missing registration throws
            // ArgumentNullException while the service is being built.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Both a null options wrapper and a null DataBase section end in ArgumentNullException
            // reported against projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }


        /// <summary>
        /// Récupère un EquCycleHorometerObject à partir de son ID.
        /// </summary>
        /// <param name="id">ID du EquCycleHorometerObject à récupérer.</param>
        /// <returns>EquCycleHorometerObject.</returns>
        public async Task<EquCycleHorometerObject> GetById(int id, bool nullable = false)
        {
            // Ids at or below zero are answered locally as missing, so the repository is only
            // asked for positive ids. For example, id 0 with nullable false throws NotFound
            // without any query.
            EquCycleHorometerObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetById<EquCycleHorometerObject>("cycle-horometer", id);

            // Absence handling depends on nullable: false, the default, throws ApiException
            // NotFound; true returns null to the caller despite the non-nullable return type.
            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }


        /// <summary>
        /// Full view lookup with the same positive-id guard and NotFound rule as GetById.
        /// </summary>
        public async Task<ViewEquCycleHorometerObject> GetFullById(int id, bool nullable = false)
        {
            ViewEquCycleHorometerObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetFullById<ViewEquCycleHorometerObject>("cycle-horometer", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        /// <summary>
        /// Base view lookup with the same positive-id guard and NotFound rule.
        /// </summary>
        public async Task<ViewEquCycleHorometerBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewEquCycleHorometerBaseObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetBaseById<ViewEquCycleHorometerBaseObject>("cycle-horometer", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }
        public async Task<List<EquCycleHorometerObject>> GetSetByIds(List<int> ids)
        {
            // An empty ids list returns a new empty list without a repository call, and a null
            // list throws NullReferenceException on Count. Individual ids are not screened for
            // zero or negative values here.
            List<EquCycleHorometerObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetSetByIds<EquCycleHorometerObject>("cycle-horometer", ids)
                    : new List<EquCycleHorometerObject>();

            return objs;
        }

        /// <summary>
        /// Full view set lookup with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewEquCycleHorometerObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewEquCycleHorometerObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetFullSetByIds<ViewEquCycleHorometerObject>("cycle-horometer", ids)
                    : new List<ViewEquCycleHorometerObject>();

            return objs;
        }

        /// <summary>
        /// Base view set lookup with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewEquCycleHorometerBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewEquCycleHorometerBaseObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetBaseSetByIds<ViewEquCycleHorometerBaseObject>("cycle-horometer", ids)
                    : new List<ViewEquCycleHorometerBaseObject>();

            return objs;
        }

        public async Task<EquCycleHorometerObject> GetByCode(string code, bool nullable = false)
        {
            // No guard on the code, unlike the id guard above: null or empty codes reach the
            // repository, and only a null result leads to NotFound.
            EquCycleHorometerObject? obj = await this._dataBaseRepository.GetByCode<EquCycleHorometerObject>("cycle-horometer", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewEquCycleHorometerObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewEquCycleHorometerObject? obj = await this._dataBaseRepository.GetFullByCode<ViewEquCycleHorometerObject>("cycle-horometer", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewEquCycleHorometerBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewEquCycleHorometerBaseObject? obj = await this._dataBaseRepository.GetBaseByCode<ViewEquCycleHorometerBaseObject>("cycle-horometer", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        /// <summary>
        /// The keyword is optional and forwarded untouched; the repository's list comes back
        /// without any NotFound check, whatever it contains.
        /// </summary>
        public async Task<List<EquCycleHorometerObject>> GetAll(string? cmmKeyword = null)
        {
            List<EquCycleHorometerObject> objs = await this._dataBaseRepository.GetAll<EquCycleHorometerObject>("cycle-horometer", cmmKeyword);

            return objs;
        }

        /// <summary>
        /// Full view listing with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewEquCycleHorometerObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewEquCycleHorometerObject> objs = await this._dataBaseRepository.GetAllFull<ViewEquCycleHorometerObject>("cycle-horometer", cmmKeyword);

            return objs;
        }

        /// <summary>
        /// Base view listing with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewEquCycleHorometerBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewEquCycleHorometerBaseObject> objs = await this._dataBaseRepository.GetAllBase<ViewEquCycleHorometerBaseObject>("cycle-horometer", cmmKeyword);

            return objs;
        }
    }
}
