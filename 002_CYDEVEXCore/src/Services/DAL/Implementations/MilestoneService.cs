/*
 * Reads milestone records, with each method handing the shared DataBaseRepository the resource key
 * "milestone" and one of three type arguments: ProMilestoneObject, ViewProMilestoneObject for the
 * Full calls, or ViewProMilestoneBaseObject for the Base calls. Id and code lookups return the
 * single record, or throw an ApiException carrying NotFound when it is missing. Passing nullable
 * as true returns null instead. Id-set lookups answer an empty list locally, and the GetAll family
 * returns the repository's list for an optional keyword. The fields are only set in the
 * constructor, so no call depends on another having run first.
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
    public class MilestoneService : IMilestoneService
    {
        private readonly ILogger<MilestoneService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Null dependencies are rejected up front, each with an ArgumentNullException naming the
        /// parameter, so a misconfigured container fails when the service is built.
        /// </summary>
        public MilestoneService(
                                ILogger<MilestoneService> logger,
                                IMapper mapper,
                                DataBaseRepository dataBaseRepository,
                                IOptions<ProjectSettings> projectSettingsOptions
                                     )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Read

        #region GetById
        /// <summary>
        /// Ids must be positive to reach the repository. For id -5 the ternary yields null without
        /// a query, and the call throws NotFound unless nullable is true, in which case it returns
        /// null.
        /// </summary>
        public async Task<ProMilestoneObject> GetById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetById<ProMilestoneObject>("milestone", id) : null;
            // The flag matters only when nothing was found; a found record is returned whatever
            // its value.
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        /// <summary>
        /// Follows GetById exactly, loading ViewProMilestoneObject instead.
        /// </summary>
        public async Task<ViewProMilestoneObject> GetFullById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewProMilestoneObject>("milestone", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        public async Task<ViewProMilestoneBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProMilestoneBaseObject>("milestone", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// For ids [] the method returns a fresh empty list without querying. For [3, 8] the
        /// repository's list is returned unchecked, with no NotFound for ids it lacks. A null list
        /// throws NullReferenceException on Count.
        /// </summary>
        public async Task<List<ProMilestoneObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProMilestoneObject>
                                   ("milestone", ids)
                                 : new List<ProMilestoneObject>();
        }
        public async Task<List<ViewProMilestoneObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProMilestoneObject>
                                   ("milestone", ids)
                                 : new List<ViewProMilestoneObject>();
        }
        public async Task<List<ViewProMilestoneBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProMilestoneBaseObject>
                                   ("milestone", ids)
                                 : new List<ViewProMilestoneBaseObject>();
        }

        #endregion

        #region Get by code

        /// <summary>
        /// Codes are not checked before the query, so null or empty codes reach the repository. The
        /// NotFound rule applies only to its null result.
        /// </summary>
        public async Task<ProMilestoneObject> GetByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetByCode<ProMilestoneObject>("milestone", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        public async Task<ViewProMilestoneObject> GetFullByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetFullByCode<ViewProMilestoneObject>("milestone", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        /// <summary>
        /// Same as GetByCode, loading ViewProMilestoneBaseObject.
        /// </summary>
        public async Task<ViewProMilestoneBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetBaseByCode<ViewProMilestoneBaseObject>("milestone", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        #endregion

        #region GetAll

        /// <summary>
        /// A null keyword is the default and is forwarded as is. An empty result is returned rather
        /// than raising NotFound.
        /// </summary>
        public async Task<List<ProMilestoneObject>> GetAll(string cmmKeyword = null)
        {
            var mdMilestoneObject = await _dataBaseRepository.GetAll<ProMilestoneObject>("milestone", cmmKeyword);

            return mdMilestoneObject;
        }

        public async Task<List<ViewProMilestoneObject>> GetAllFull(string cmmKeyword = null)
        {
            var mdMilestoneObject = await _dataBaseRepository.GetAllFull<ViewProMilestoneObject>("milestone", cmmKeyword);

            return mdMilestoneObject;
        }

        /// <summary>
        /// Same pass-through as GetAll, with the Base view type.
        /// </summary>
        public async Task<List<ViewProMilestoneBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var mdMilestoneObject = await _dataBaseRepository.GetAllBase<ViewProMilestoneBaseObject>("milestone", cmmKeyword);

            return mdMilestoneObject;
        }
        #endregion

        #endregion
    }
}
