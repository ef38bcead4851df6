/*
 * Provides read-only lookups of currency records. Every call goes through DataBaseRepository under
 * the resource name "currency". Each lookup exists in three shapes: GenCurrencyObject, the "Full"
 * ViewGenCurrencyObject and the "Base" ViewGenCurrencyBaseObject, each mapped to the repository
 * method of the same name. By id and by code, a missing record becomes ApiException NotFound
 * unless nullable is true. Lists by ids return empty immediately for an empty input, and the
 * GetAll family passes an optional keyword straight through.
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
using System.Net.Http;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class CurrencyService : ICurrencyService
    {
        private readonly ILogger<CurrencyService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every lookup reads through this repository, naming the "currency" resource and the
        /// expected result type.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Comes from ProjectSettings.CYDEVEXMicroservices.DataBase at construction.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        public CurrencyService(
            ILogger<CurrencyService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null dependencies are rejected at construction with ArgumentNullException naming the
            // parameter.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object, or a null DataBase section behind it, throws
            // ArgumentNullException under the projectSettingsOptions name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<GenCurrencyObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id short-circuits to null without touching the repository. For
            // example, id -3 behaves exactly like an id the repository could not find.
            GenCurrencyObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetById<GenCurrencyObject>("currency", id);

            // With nullable false (the default), absence throws ApiException NotFound; with
            // nullable true, the caller receives null instead.
            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        /// <summary>
        /// Full view variant with the same id guard and NotFound rule as GetById.
        /// </summary>
        public async Task<ViewGenCurrencyObject> GetFullById(int id, bool nullable = false)
        {
            ViewGenCurrencyObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetFullById<ViewGenCurrencyObject>("currency", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        /// <summary>
        /// Base view variant with the same id guard and NotFound rule.
        /// </summary>
        public async Task<ViewGenCurrencyBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewGenCurrencyBaseObject? obj = id <= 0
                    ? null
                    : await this._dataBaseRepository.GetBaseById<ViewGenCurrencyBaseObject>("currency", id);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<List<GenCurrencyObject>> GetSetByIds(List<int> ids)
        {
            // Zero ids yield a new empty list and no repository call; a null ids argument fails on
            // Count with NullReferenceException.
            List<GenCurrencyObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetSetByIds<GenCurrencyObject>("currency", ids)
                    : new List<GenCurrencyObject>();

            return objs;
        }

        public async Task<List<ViewGenCurrencyObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewGenCurrencyObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetFullSetByIds<ViewGenCurrencyObject>("currency", ids)
                    : new List<ViewGenCurrencyObject>();

            return objs;
        }

        public async Task<List<ViewGenCurrencyBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewGenCurrencyBaseObject>? objs = ids.Count > 0
                    ? await this._dataBaseRepository.GetBaseSetByIds<ViewGenCurrencyBaseObject>("currency", ids)
                    : new List<ViewGenCurrencyBaseObject>();

            return objs;
        }

        /// <summary>
        /// The code is not checked locally, so every value, including null or empty, is sent to the
        /// repository; only a null result triggers NotFound.
        /// </summary>
        public async Task<GenCurrencyObject> GetByCode(string code, bool nullable = false)
        {
            GenCurrencyObject? obj = await this._dataBaseRepository.GetByCode<GenCurrencyObject>("currency", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewGenCurrencyObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewGenCurrencyObject? obj = await this._dataBaseRepository.GetFullByCode<ViewGenCurrencyObject>("currency", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<ViewGenCurrencyBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewGenCurrencyBaseObject? obj = await this._dataBaseRepository.GetBaseByCode<ViewGenCurrencyBaseObject>("currency", code);

            return (obj == null && !nullable)
                    ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound)
                    : obj;
        }

        public async Task<List<GenCurrencyObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword defaults to null and is forwarded as given; whatever list the repository
            // returns is passed back without checks.
            List<GenCurrencyObject> objs = await this._dataBaseRepository.GetAll<GenCurrencyObject>("currency", cmmKeyword);

            return objs;
        }

        public async Task<List<ViewGenCurrencyObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewGenCurrencyObject> objs = await this._dataBaseRepository.GetAllFull<ViewGenCurrencyObject>("currency", cmmKeyword);

            return objs;
        }

        public async Task<List<ViewGenCurrencyBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewGenCurrencyBaseObject> objs = await this._dataBaseRepository.GetAllBase<ViewGenCurrencyBaseObject>("currency", cmmKeyword);

            return objs;
        }
    }
}
