/*
 * Read-only lookups of license records, each delegating to the shared DataBaseRepository under the
 * "license" key. Each lookup returns one of three shapes: the plain LicLicenseObject, the Full
 * view or the Base view. Single-item lookups by id or code turn a missing record into an
 * ApiException with NotFound, unless the caller passes nullable as true, in which case null comes
 * back. Set lookups turn an empty id list into a new empty list without a query, and the GetAll
 * variants pass an optional keyword straight through. Beyond what the constructor stores, the
 * service keeps no state between calls, so the methods can be called in any order.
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
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class LicenseService : ILicenseService
    {
        private readonly ILogger<LicenseService> _logger;
        protected readonly IMapper _mapper;

        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Each dependency is checked here, so a missing registration fails at construction with
        /// ArgumentNullException rather than on first use.
        /// </summary>
        public LicenseService(ILogger<LicenseService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Because of the ?. operator, a null options object falls through to the throw. A null
            // DataBase section also ends there, and both cases report projectSettingsOptions as
            // the argument name.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<LicLicenseObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and count as not found: GetById(0)
            // throws NotFound, while GetById(0, true) returns null without a query.
            LicLicenseObject item = id > 0 ? await _dataBaseRepository.GetById<LicLicenseObject>("license", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewLicLicenseObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and NotFound rule as GetById, but the record is read as the Full view
            // through GetFullById.
            ViewLicLicenseObject item = id > 0 ? await _dataBaseRepository.GetFullById<ViewLicLicenseObject>("license", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewLicLicenseBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard again, for the Base view through GetBaseById.
            ViewLicLicenseBaseObject item = id > 0 ? await _dataBaseRepository.GetBaseById<ViewLicLicenseBaseObject>("license", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<LicLicenseObject>> GetSetByIds(List<int> ids)
        {
            // An empty list yields a fresh empty list and no repository call. The list itself must
            // not be null, because Count is read first.
            List<LicLicenseObject> items = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<LicLicenseObject>("license", ids) : new List<LicLicenseObject>();
            return items;
        }
        public async Task<List<ViewLicLicenseObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewLicLicenseObject> items = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewLicLicenseObject>("license", ids) : new List<ViewLicLicenseObject>();
            return items;
        }
        public async Task<List<ViewLicLicenseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewLicLicenseBaseObject> items = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewLicLicenseBaseObject>("license", ids) : new List<ViewLicLicenseBaseObject>();
            return items;
        }
        /// <summary>
        /// Unlike the id lookups, any code, including null or empty, is passed to the repository
        /// unchecked, and only the result is tested for null.
        /// </summary>
        public async Task<LicLicenseObject> GetByCode(string code, bool nullable = false)
        {
            LicLicenseObject item = await _dataBaseRepository.GetByCode<LicLicenseObject>("license", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewLicLicenseObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same null-or-throw rule as GetByCode, applied to the Full view.
            ViewLicLicenseObject item = await _dataBaseRepository.GetFullByCode<ViewLicLicenseObject>("license", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewLicLicenseBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewLicLicenseBaseObject item = await _dataBaseRepository.GetBaseByCode<ViewLicLicenseBaseObject>("license", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<LicLicenseObject>> GetAll(string cmmKeyword = null)
        {
            // The keyword defaults to null and is handed over as is, and the repository's list is
            // returned unchanged.
            List<LicLicenseObject> items = await _dataBaseRepository.GetAll<LicLicenseObject>("license", cmmKeyword);
            return items;
        }
        public async Task<List<ViewLicLicenseObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewLicLicenseObject> items = await _dataBaseRepository.GetAllFull<ViewLicLicenseObject>("license", cmmKeyword);
            return items;
        }
        public async Task<List<ViewLicLicenseBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewLicLicenseBaseObject> items = await _dataBaseRepository.GetAllBase<ViewLicLicenseBaseObject>("license", cmmKeyword);
            return items;
        }
    }
}
