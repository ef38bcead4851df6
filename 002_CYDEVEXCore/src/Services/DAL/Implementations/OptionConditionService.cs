/*
 * Handles read-only lookups of option-condition records, with every repository call taking the key
 * string "option-condition". Lookups by id, by set of ids and by code, plus keyword listing, each
 * come in three shapes: DocOptionConditionObject, a full view and a base view. Single-record
 * lookups raise ApiException NotFound on a null result unless nullable is true. Set and list
 * lookups return the repository's list without that check. The readonly fields are set in the
 * constructor and only read afterwards, so the calls have no required order.
 */
using AutoMapper;
using FluentValidation;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Each method makes a single repository call, wrapped in an input guard and, for single
    /// records, a null check.
    /// </summary>
    public class OptionConditionService : IOptionConditionService
    {
        //***** LOGGER *****//
        private readonly ILogger<OptionConditionService> _logger;

        //***** DEPENDENCY INJECTIONS *****//
        protected readonly IMapper _mapper;
        /// <summary>
        /// All reads in this class go through this repository, with the requested result type
        /// passed as the generic argument.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Captured once from the options Value at construction and kept for the life of the
        /// instance.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        //***** CONSTRUCTORS *****//
        public OptionConditionService(
            ILogger<OptionConditionService> logger, 
            IMapper mapper, 
            DataBaseRepository dataBaseRepository, 
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // The injected dependencies are validated here so that a missing one stops
            // construction rather than a later query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options wrapper gives ArgumentNullException. A null Value or a null
            // CYDEVEXMicroservices section throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        //***** DATA-GET *****//
        public async Task<DocOptionConditionObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and become null. For example,
            // GetById(0) then throws NotFound, while GetById(0, true) returns null without a
            // repository call.
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetById<DocOptionConditionObject>("option-condition", id)
                : null;

            // nullable alone decides the outcome for a missing record. If it is false, both a
            // non-positive id and an unknown id throw ApiException NotFound.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Uses the same id rules as GetById, for ViewDocOptionConditionObject.
        /// </summary>
        public async Task<ViewDocOptionConditionObject?> GetFullById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetFullById<ViewDocOptionConditionObject>("option-condition", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Uses the same id rules, for ViewDocOptionConditionBaseObject.
        /// </summary>
        public async Task<ViewDocOptionConditionBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewDocOptionConditionBaseObject>("option-condition", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<DocOptionConditionObject>> GetSetByIds(List<int> ids)
        {
            // An empty list skips the repository and returns a new empty list, and a null list
            // throws NullReferenceException when Count is read. Ids with no record are not treated
            // as errors.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<DocOptionConditionObject>("option-condition", ids)
                : new List<DocOptionConditionObject>();

            return objectRequestList;
        }
        public async Task<List<ViewDocOptionConditionObject>> GetFullSetByIds(List<int> ids)
        {
            // Applies the same empty-list shortcut, for the full view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewDocOptionConditionObject>("option-condition", ids)
                : new List<ViewDocOptionConditionObject>();

            return objectRequestList;
        }
        public async Task<List<ViewDocOptionConditionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Applies the same empty-list shortcut, for the base view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewDocOptionConditionBaseObject>("option-condition", ids)
                : new List<ViewDocOptionConditionBaseObject>();

            return objectRequestList;
        }
        public async Task<DocOptionConditionObject?> GetByCode(string code, bool nullable = false)
        {
            // There is no guard on code, so null or empty values go straight to the repository.
            var objectRequest = await _dataBaseRepository.GetByCode<DocOptionConditionObject>("option-condition", code);
            
            // No match means NotFound, or null when nullable is true.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewDocOptionConditionObject?> GetFullByCode(string code, bool nullable = false)
        {
            // Looks up the full view by code, with the same null handling as GetByCode.
            var objectRequest = await _dataBaseRepository.GetFullByCode<ViewDocOptionConditionObject>("option-condition", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewDocOptionConditionBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // Looks up the base view by code, with the same null handling as GetByCode.
            var objectRequest = await _dataBaseRepository.GetBaseByCode<ViewDocOptionConditionBaseObject>("option-condition", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<DocOptionConditionObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is forwarded as given, and null is allowed. Whatever list comes back is
            // returned without a NotFound check, even when it is empty.
            var objectRequestList = await _dataBaseRepository.GetAll<DocOptionConditionObject>("option-condition", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewDocOptionConditionObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Returns full view objects in the same way as GetAll.
            var objectRequestList = await _dataBaseRepository.GetAllFull<ViewDocOptionConditionObject>("option-condition", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewDocOptionConditionBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Returns base view objects in the same way as GetAll.
            var objectRequestList = await _dataBaseRepository.GetAllBase<ViewDocOptionConditionBaseObject>("option-condition", cmmKeyword);
            return objectRequestList;
        }
    }
}
