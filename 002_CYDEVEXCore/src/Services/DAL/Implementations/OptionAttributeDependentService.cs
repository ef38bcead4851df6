/*
 * Reads option-attribute-dependent records through DataBaseRepository, passing the same key string
 * "option-attribute-dependent" to every repository call. Each lookup comes in three result shapes:
 * the plain EquOptionAttributeDependentObject, a full view and a base view, and each shape is
 * routed to its matching generic repository method. Single-record lookups by id or code turn a
 * null result into an ApiException with NotFound unless the caller passes nullable as true. Set
 * and list lookups return whatever list they get and never raise NotFound here. The fields are set
 * once in the constructor and only read afterwards, so the query methods can be called in any
 * order.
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
    /// Each query method is a thin wrapper: it applies an input guard, makes one repository call
    /// and, for single-record lookups, checks for null.
    /// </summary>
    public class OptionAttributeDependentService : IOptionAttributeDependentService
    {
        //***** LOGGER *****//
        private readonly ILogger<OptionAttributeDependentService> _logger;

        //***** DEPENDENCY INJECTIONS *****//
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every query method below calls exactly one generic method on this repository, with the
        /// result type as the type argument.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Taken from the Value of the options wrapper when the instance is built; the reference is
        /// then held for the life of the instance.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        //***** CONSTRUCTORS *****//
        public OptionAttributeDependentService(
            ILogger<OptionAttributeDependentService> logger, 
            IMapper mapper, 
            DataBaseRepository dataBaseRepository, 
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // The required dependencies are checked before any query runs, so a missing
            // registration fails when the service is constructed.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional covers only a null options wrapper. A null Value or a null
            // CYDEVEXMicroservices section throws NullReferenceException instead of
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        //***** DATA-GET *****//
        public async Task<EquOptionAttributeDependentObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below counts as absent, so the repository is not called and the
            // result is null. For example, GetById(0) yields null and then throws NotFound below,
            // while GetById(-5, true) returns null with no repository call.
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetById<EquOptionAttributeDependentObject>("option-attribute-dependent", id)
                : null;

            // The nullable flag decides whether absence is an error. With the default of false,
            // both a non-positive id and an id with no record end in ApiException NotFound.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Uses the same id guard and NotFound rule as GetById but asks the repository for the full
        /// view type.
        /// </summary>
        public async Task<ViewEquOptionAttributeDependentObject?> GetFullById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetFullById<ViewEquOptionAttributeDependentObject>("option-attribute-dependent", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Follows the same pattern for the base view type; the three id lookups differ only in the
        /// repository method and the result type.
        /// </summary>
        public async Task<ViewEquOptionAttributeDependentBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewEquOptionAttributeDependentBaseObject>("option-attribute-dependent", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<EquOptionAttributeDependentObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without calling the repository, and a null
            // list throws NullReferenceException when Count is read. Ids that match no record are
            // not reported as errors here.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<EquOptionAttributeDependentObject>("option-attribute-dependent", ids)
                : new List<EquOptionAttributeDependentObject>();

            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeDependentObject>> GetFullSetByIds(List<int> ids)
        {
            // Uses the same empty-list shortcut as GetSetByIds, for the full view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewEquOptionAttributeDependentObject>("option-attribute-dependent", ids)
                : new List<ViewEquOptionAttributeDependentObject>();

            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeDependentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Uses the same empty-list shortcut, for the base view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewEquOptionAttributeDependentBaseObject>("option-attribute-dependent", ids)
                : new List<ViewEquOptionAttributeDependentBaseObject>();

            return objectRequestList;
        }
        public async Task<EquOptionAttributeDependentObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, there is no guard on the code, so a null or empty code
            // reaches the repository unchanged.
            var objectRequest = await _dataBaseRepository.GetByCode<EquOptionAttributeDependentObject>("option-attribute-dependent", code);
            
            // A code with no match throws NotFound unless nullable is true, in which case the
            // method returns null.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewEquOptionAttributeDependentObject?> GetFullByCode(string code, bool nullable = false)
        {
            // This is the full-view counterpart of GetByCode and handles null in the same way.
            var objectRequest = await _dataBaseRepository.GetFullByCode<ViewEquOptionAttributeDependentObject>("option-attribute-dependent", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewEquOptionAttributeDependentBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // This is the base-view counterpart of GetByCode and handles null in the same way.
            var objectRequest = await _dataBaseRepository.GetBaseByCode<ViewEquOptionAttributeDependentBaseObject>("option-attribute-dependent", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<EquOptionAttributeDependentObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is forwarded unchanged, including null, and any filtering is left to the
            // repository. An empty result is returned as it is, with no NotFound check.
            var objectRequestList = await _dataBaseRepository.GetAll<EquOptionAttributeDependentObject>("option-attribute-dependent", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeDependentObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Behaves like GetAll but returns full view objects.
            var objectRequestList = await _dataBaseRepository.GetAllFull<ViewEquOptionAttributeDependentObject>("option-attribute-dependent", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeDependentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Behaves like GetAll but returns base view objects.
            var objectRequestList = await _dataBaseRepository.GetAllBase<ViewEquOptionAttributeDependentBaseObject>("option-attribute-dependent", cmmKeyword);
            return objectRequestList;
        }
    }
}
