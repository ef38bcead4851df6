/*
 * Serves read-only lookups of method-detection records by forwarding every call to the shared
 * DataBaseRepository with the fixed resource key "method-detection". Each lookup comes in three
 * forms, and the type argument picks the returned type: DisMethodDetectionObject,
 * ViewDisMethodDetectionObject for the Full methods, or ViewDisMethodDetectionBaseObject for the
 * Base methods. Single lookups by id or code throw an ApiException with NotFound for a missing
 * record unless nullable is true. Set lookups return early on an empty id list, and the GetAll
 * methods pass an optional keyword through. No method changes the fields, so calls can come in any
 * order.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Options;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class MethodDetectionService : IMethodDetectionService
    {
        private readonly ILogger<MethodDetectionService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every read below goes through this repository, passing the resource key and the object
        /// type to load.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Each dependency is checked here, so a missing registration fails at construction with an
        /// ArgumentNullException naming the parameter, instead of a NullReferenceException at the
        /// first query.
        /// </summary>
        public MethodDetectionService(
                                ILogger<MethodDetectionService> logger,
                                IMapper mapper,
                                DataBaseRepository dataBaseRepository,
                                IOptions<ProjectSettings> projectSettingsOptions
                                     )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Throws if the options wrapper itself is null, which is the case the exception names.
            // A null Value, CYDEVEXMicroservices or DataBase is not caught by the null-conditional
            // and faults on member access instead.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Read

        #region GetById
        /// <summary>
        /// An id of zero or less is never sent to the repository and counts as missing, so
        /// GetById(0) throws NotFound while GetById(0, true) returns null. A positive id that the
        /// repository finds nothing for follows the same rule.
        /// </summary>
        public async Task<DisMethodDetectionObject> GetById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetById<DisMethodDetectionObject>("method-detection", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        /// <summary>
        /// Same id guard and NotFound rule as GetById; only the type argument, and so the returned
        /// type, differs.
        /// </summary>
        public async Task<ViewDisMethodDetectionObject> GetFullById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewDisMethodDetectionObject>("method-detection", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        public async Task<ViewDisMethodDetectionBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDisMethodDetectionBaseObject>("method-detection", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// An empty list returns a new empty list with no repository call, and a null list throws
        /// NullReferenceException at the Count check. The repository's result is returned as is,
        /// with no NotFound check for ids it did not find.
        /// </summary>
        public async Task<List<DisMethodDetectionObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DisMethodDetectionObject>
                                   ("method-detection", ids)
                                 : new List<DisMethodDetectionObject>();
        }
        public async Task<List<ViewDisMethodDetectionObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDisMethodDetectionObject>
                                   ("method-detection", ids)
                                 : new List<ViewDisMethodDetectionObject>();
        }
        public async Task<List<ViewDisMethodDetectionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDisMethodDetectionBaseObject>
                                   ("method-detection", ids)
                                 : new List<ViewDisMethodDetectionBaseObject>();
        }

        #endregion

        #region Get by code

        /// <summary>
        /// No guard comes before this query, so a null or empty code is passed to the repository
        /// unchanged. Only a null result leads to NotFound, and nullable true turns that into a
        /// null return.
        /// </summary>
        public async Task<DisMethodDetectionObject> GetByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetByCode<DisMethodDetectionObject>("method-detection", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        public async Task<ViewDisMethodDetectionObject> GetFullByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetFullByCode<ViewDisMethodDetectionObject>("method-detection", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        public async Task<ViewDisMethodDetectionBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetBaseByCode<ViewDisMethodDetectionBaseObject>("method-detection", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        #endregion

        #region GetAll

        /// <summary>
        /// The keyword defaults to null and is forwarded unchanged. The list comes back without a
        /// NotFound check, so finding no matches is not an error.
        /// </summary>
        public async Task<List<DisMethodDetectionObject>> GetAll(string cmmKeyword = null)
        {
            var mdMethodDetectionObject = await _dataBaseRepository.GetAll<DisMethodDetectionObject>("method-detection", cmmKeyword);

            return mdMethodDetectionObject;
        }

        public async Task<List<ViewDisMethodDetectionObject>> GetAllFull(string cmmKeyword = null)
        {
            var mdMethodDetectionObject = await _dataBaseRepository.GetAllFull<ViewDisMethodDetectionObject>("method-detection", cmmKeyword);

            return mdMethodDetectionObject;
        }

        public async Task<List<ViewDisMethodDetectionBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var mdMethodDetectionObject = await _dataBaseRepository.GetAllBase<ViewDisMethodDetectionBaseObject>("method-detection", cmmKeyword);

            return mdMethodDetectionObject;
        }
        #endregion

        #endregion
    }
}
