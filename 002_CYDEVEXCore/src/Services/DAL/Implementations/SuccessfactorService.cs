/*
 * Reads successfactor records through DataBaseRepository in three shapes: ProSuccessfactorObject,
 * ViewProSuccessfactorObject from the Full repository calls, and ViewProSuccessfactorBaseObject
 * from the Base calls. Every method passes the fixed key "successfactor" along with its id, code,
 * id list or keyword and returns the repository's result. The by-id and by-code lookups turn a
 * null result into ApiException with NotFound unless nullable is true, while the set and list
 * methods return whatever the repository gives. The methods share no mutable state.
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
using CYDEVEX.Transverse.Utility;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class SuccessfactorService : ISuccessfactorService
    {
        #region Constructor

        private readonly ILogger<SuccessfactorService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Does all the reading in this class; each method routes through it with the
        /// "successfactor" key.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Validates every dependency on construction, so a service that is built always has its
        /// repository and settings. The settings chain throws if either the options object or its
        /// DataBase section is null.
        /// </summary>
        public SuccessfactorService(ILogger<SuccessfactorService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region GetById
        public async Task<ProSuccessfactorObject> GetById(int id, bool nullable = false)
        {
            // Ids below 1 never reach the repository: successfactor becomes null, so GetById(-5)
            // throws NotFound and GetById(-5, true) returns null.
            var successfactor = (id > 0) ? await _dataBaseRepository.GetById<ProSuccessfactorObject>("successfactor", id) : null;

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }

        /// <summary>
        /// Follows GetById's guard, but with GetFullById and the ViewProSuccessfactorObject shape.
        /// </summary>
        public async Task<ViewProSuccessfactorObject> GetFullById(int id, bool nullable = false)
        {
            var successfactor = (id > 0) ? await _dataBaseRepository.GetFullById<ViewProSuccessfactorObject>("successfactor", id) : null;

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }

        /// <summary>
        /// Follows the same guard again, with GetBaseById and the base view shape.
        /// </summary>
        public async Task<ViewProSuccessfactorBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var successfactor = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewProSuccessfactorBaseObject>("successfactor", id) : null;

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }
        #endregion
        #region GetSetByIds
        public async Task<List<ProSuccessfactorObject>> GetSetByIds(List<int> ids)
        {
            // Returns a new empty list for an empty id list and makes no repository call. Ids with
            // no record raise no error here, unlike the single lookups.
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<ProSuccessfactorObject>("successfactor", ids) : new List<ProSuccessfactorObject>();
        }

        public async Task<List<ViewProSuccessfactorObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewProSuccessfactorObject>("successfactor", ids) : new List<ViewProSuccessfactorObject>();
        }

        public async Task<List<ViewProSuccessfactorBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewProSuccessfactorBaseObject>("successfactor", ids) : new List<ViewProSuccessfactorBaseObject>();
        }
        #endregion
        #region GetByCode
        public async Task<ProSuccessfactorObject> GetByCode(string code, bool nullable = false)
        {
            // The code goes to the repository without a check. Only a null result matters: it
            // throws NotFound by default, or returns null when nullable is true.
            var successfactor = await _dataBaseRepository.GetByCode<ProSuccessfactorObject>("successfactor", code);

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }

        public async Task<ViewProSuccessfactorObject> GetFullByCode(string code, bool nullable = false)
        {
            var successfactor = await _dataBaseRepository.GetFullByCode<ViewProSuccessfactorObject>("successfactor", code);

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }

        public async Task<ViewProSuccessfactorBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var successfactor = await _dataBaseRepository.GetBaseByCode<ViewProSuccessfactorBaseObject>("successfactor", code);

            if (successfactor is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return successfactor;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Returns the repository's list for the keyword, which may be null by default, and applies
        /// no not-found rule, so an empty list is a normal result.
        /// </summary>
        public async Task<List<ProSuccessfactorObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ProSuccessfactorObject>("successfactor", cmmKeyword);
        }

        public async Task<List<ViewProSuccessfactorObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProSuccessfactorObject>("successfactor", cmmKeyword);
        }

        public async Task<List<ViewProSuccessfactorBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProSuccessfactorBaseObject>("successfactor", cmmKeyword);
        }
        #endregion
        #endregion
    }
}
