#region ========== USING ==========

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using AutoMapper;

#endregion

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Used to represent MediumRequestService
    /// </summary>
    public class MediumRequestService : IMediumRequestService
    {
        #region ========== PROPERTIES ==========

        private readonly ILogger<MediumRequestService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region ========== BUILDERS ==========

        /// <summary>
        /// Initializes a new instance of <see cref="MediumRequestService"/>
        /// </summary>
        public MediumRequestService(ILogger<MediumRequestService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            // All four dependencies are required. The logger and mapper are checked here as well,
            // although the lookups below call only the repository.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options wrapper or a null DataBase section throws ArgumentNullException
            // naming projectSettingsOptions. A null intermediate section throws
            // NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region ========== MEDIUM REQUEST ==========

        /// <summary>
        /// Get one MediumRequest object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="MediumRequest"/> unique key</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<DocMediumRequestObject> GetById(int id, bool nullable = false)
        {
            // Only ids above zero are queried. Zero or negative ids resolve to null and follow the
            // not-found rule below.
            DocMediumRequestObject? docMediumRequestObject = id > 0
                ? await _dataBaseRepository.GetById<DocMediumRequestObject>("medium-request", id)
                : null;

            // Throw a 404 when nothing is found, unless nullable is true. A caller opting in
            // receives null through a non-nullable return type.
            if (docMediumRequestObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return docMediumRequestObject!;
        }

        /// <summary>
        /// Get one MediumRequest full object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="MediumRequest"/> unique key</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<ViewDocMediumRequestObject> GetFullById(int id, bool nullable = false)
        {
            // Full-detail lookup that applies the same positive-id guard and the same 404 rule as
            // GetById.
            ViewDocMediumRequestObject? viewDocMediumRequestObject = id > 0
                ? await _dataBaseRepository.GetFullById<ViewDocMediumRequestObject>("medium-request", id)
                : null;

            if (viewDocMediumRequestObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewDocMediumRequestObject!;
        }

        /// <summary>
        /// Get one MediumRequest base object data by comparing key
        /// </summary>
        /// <param name="id">The <see cref="MediumRequest"/> unique key</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<ViewDocMediumRequestBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-detail lookup that applies the same positive-id guard and the same 404 rule.
            ViewDocMediumRequestBaseObject? viewDocMediumRequestBaseObject = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewDocMediumRequestBaseObject>("medium-request", id)
                : null;

            if (viewDocMediumRequestBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewDocMediumRequestBaseObject!;
        }

        /// <summary>
        /// Get one MediumRequest objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="MediumRequest"/> unique keys</param>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<DocMediumRequestObject>> GetSetByIds(List<int> ids)
        {
            // Zero ids returns a new empty list with no repository round trip. Ids with no match
            // simply leave the list shorter and raise no error.
            return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<DocMediumRequestObject>("medium-request", ids)
            : new List<DocMediumRequestObject>();
        }

        /// <summary>
        /// Get one MediumRequest full objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="MediumRequest"/> unique keys</param>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<ViewDocMediumRequestObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-detail list with the same empty shortcut and no not-found error.
            return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocMediumRequestObject>("medium-request", ids)
            : new List<ViewDocMediumRequestObject>();
        }

        /// <summary>
        /// Get one MediumRequest base objects data list by comparing primary keys
        /// </summary>
        /// <param name="ids">The <see cref="MediumRequest"/> unique keys</param>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<ViewDocMediumRequestBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-detail list with the same empty shortcut and no not-found error.
            return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocMediumRequestBaseObject>("medium-request", ids)
            : new List<ViewDocMediumRequestBaseObject>();
        }

        /// <summary>
        /// Get one MediumRequest object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="MediumRequest"/> unique code</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<DocMediumRequestObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated locally. Only a null repository result is treated as not
            // found.
            DocMediumRequestObject? docMediumRequestObject = await _dataBaseRepository.GetByCode<DocMediumRequestObject>("medium-request", code);
            if (docMediumRequestObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return docMediumRequestObject!;
        }

        /// <summary>
        /// Get one MediumRequest full object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="MediumRequest"/> unique code</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<ViewDocMediumRequestObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-detail code lookup. It follows the same rule of a 404 unless nullable, with
            // null passed back when nullable is true.
            ViewDocMediumRequestObject? viewDocMediumRequestObject = await _dataBaseRepository.GetFullByCode<ViewDocMediumRequestObject>("medium-request", code);
            if (viewDocMediumRequestObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewDocMediumRequestObject!;
        }

        /// <summary>
        /// Get one MediumRequest base object data by comparing code
        /// </summary>
        /// <param name="code">The <see cref="MediumRequest"/> unique code</param>
        /// <returns>A human readable MediumRequest object</returns>
        public async Task<ViewDocMediumRequestBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-detail code lookup with the same not-found rule as the other code lookups.
            ViewDocMediumRequestBaseObject? viewDocMediumRequestBaseObject = await _dataBaseRepository.GetBaseByCode<ViewDocMediumRequestBaseObject>("medium-request", code);
            if (viewDocMediumRequestBaseObject == null && !nullable) { throw new ApiException(StatusCodeEnum.NotFound); }
            return viewDocMediumRequestBaseObject!;
        }

        /// <summary>
        /// Get one MediumRequest objects data list
        /// </summary>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<DocMediumRequestObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword, possibly null, is forwarded as is. Bulk listing never throws not-found
            // and may return an empty list.
            List<DocMediumRequestObject> docMediumRequestObjectList = await _dataBaseRepository.GetAll<DocMediumRequestObject>("medium-request", cmmKeyword);
            return docMediumRequestObjectList;
        }

        /// <summary>
        /// Get one MediumRequest full objects data list
        /// </summary>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<ViewDocMediumRequestObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewDocMediumRequestObject> viewDocMediumRequestObjectList = await _dataBaseRepository.GetAllFull<ViewDocMediumRequestObject>("medium-request", cmmKeyword);
            return viewDocMediumRequestObjectList;
        }

        /// <summary>
        /// Get one MediumRequest base objects data list
        /// </summary>
        /// <returns>A human readable MediumRequest objects list</returns>
        public async Task<List<ViewDocMediumRequestBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewDocMediumRequestBaseObject> viewDocMediumRequestBaseObjectList = await _dataBaseRepository.GetAllBase<ViewDocMediumRequestBaseObject>("medium-request", cmmKeyword);
            return viewDocMediumRequestBaseObjectList;
        }

        #endregion
    }
}
