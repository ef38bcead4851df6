/*
 * Serves read-only lookups of option-attribute records by sending each query to DataBaseRepository
 * with the key string "option-attribute". There are three families of lookup (by id, by set of
 * ids, by code) plus keyword listing, and each one exists for the entity type, a full view type
 * and a base view type. Single-record lookups throw ApiException NotFound on a null result unless
 * nullable is true. Set and list lookups pass back whatever list they get. The state is limited to
 * readonly fields assigned in the constructor, so the methods can be called in any order.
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
    /// Each method makes one repository call; the class adds only input guards and the NotFound
    /// rule.
    /// </summary>
    public class OptionAttributeService : IOptionAttributeService
    {
        //***** LOGGER *****//
        private readonly ILogger<OptionAttributeService> _logger;

        //***** DEPENDENCY INJECTIONS *****//
        protected readonly IMapper _mapper;
        /// <summary>
        /// This repository is the one data source here, and each method names its result type as
        /// the generic argument.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Read from the options Value during construction and kept as a reference for the life of
        /// the service.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        //***** CONSTRUCTORS *****//
        public OptionAttributeService(
            ILogger<OptionAttributeService> logger, 
            IMapper mapper, 
            DataBaseRepository dataBaseRepository, 
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each injected dependency is checked in turn, so a bad container setup fails at
            // construction instead of during a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options wrapper gives ArgumentNullException. A null Value or a null
            // CYDEVEXMicroservices section throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        //***** DATA-GET *****//
        public async Task<EquOptionAttributeObject?> GetById(int id, bool nullable = false)
        {
            // A non-positive id skips the repository and produces null. For example, GetById(-1)
            // goes on to throw NotFound, and GetById(-1, true) returns null without any repository
            // call.
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetById<EquOptionAttributeObject>("option-attribute", id)
                : null;

            // Whether absence is an error is decided only by nullable. With the default of false,
            // a non-positive id and an unknown id both lead to ApiException NotFound.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Applies the same guard and NotFound handling as GetById, returning
        /// ViewEquOptionAttributeObject.
        /// </summary>
        public async Task<ViewEquOptionAttributeObject?> GetFullById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetFullById<ViewEquOptionAttributeObject>("option-attribute", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        /// <summary>
        /// Applies the same guard and NotFound handling, returning
        /// ViewEquOptionAttributeBaseObject.
        /// </summary>
        public async Task<ViewEquOptionAttributeBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var objectRequest = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewEquOptionAttributeBaseObject>("option-attribute", id)
                : null;

            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<EquOptionAttributeObject>> GetSetByIds(List<int> ids)
        {
            // With zero ids the repository is skipped and a fresh empty list is returned, and a
            // null list throws NullReferenceException at Count. Unmatched ids do not cause an
            // error here.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<EquOptionAttributeObject>("option-attribute", ids)
                : new List<EquOptionAttributeObject>();

            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeObject>> GetFullSetByIds(List<int> ids)
        {
            // Takes the same shortcut for an empty list, for the full view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewEquOptionAttributeObject>("option-attribute", ids)
                : new List<ViewEquOptionAttributeObject>();

            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Takes the same shortcut for an empty list, for the base view type.
            var objectRequestList = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewEquOptionAttributeBaseObject>("option-attribute", ids)
                : new List<ViewEquOptionAttributeBaseObject>();

            return objectRequestList;
        }
        public async Task<EquOptionAttributeObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the call, so a null or empty code is sent to the
            // repository as is.
            var objectRequest = await _dataBaseRepository.GetByCode<EquOptionAttributeObject>("option-attribute", code);
            
            // A missing match throws NotFound, or returns null when nullable is true.
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewEquOptionAttributeObject?> GetFullByCode(string code, bool nullable = false)
        {
            // Looks up the full view by code with the same null rule as GetByCode.
            var objectRequest = await _dataBaseRepository.GetFullByCode<ViewEquOptionAttributeObject>("option-attribute", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<ViewEquOptionAttributeBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // Looks up the base view by code with the same null rule as GetByCode.
            var objectRequest = await _dataBaseRepository.GetBaseByCode<ViewEquOptionAttributeBaseObject>("option-attribute", code);
            
            if (objectRequest is null && !nullable)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return objectRequest;
        }
        public async Task<List<EquOptionAttributeObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword, null by default, is passed through as it is. The returned list is not
            // checked, so an empty list is a normal result.
            var objectRequestList = await _dataBaseRepository.GetAll<EquOptionAttributeObject>("option-attribute", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Lists full view objects in the same way as GetAll.
            var objectRequestList = await _dataBaseRepository.GetAllFull<ViewEquOptionAttributeObject>("option-attribute", cmmKeyword);
            return objectRequestList;
        }
        public async Task<List<ViewEquOptionAttributeBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Lists base view objects in the same way as GetAll.
            var objectRequestList = await _dataBaseRepository.GetAllBase<ViewEquOptionAttributeBaseObject>("option-attribute", cmmKeyword);
            return objectRequestList;
        }
    }
}
