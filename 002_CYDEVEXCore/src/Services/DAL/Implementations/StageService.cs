/*
 * Reads stage records through DataBaseRepository, passing the fixed string "stage" as the first
 * argument of every repository call. Records can be fetched by id, by a list of ids, by code, or
 * as a full listing. Each of these comes in three variants that differ only in the repository
 * method called and the result type: ProStageObject, ViewProStageObject or ViewProStageBaseObject.
 * Single-record lookups turn a null result into ApiException with NotFound unless the caller
 * passes nullable true. No state is kept beyond the four readonly dependencies set in the
 * constructor.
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
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class StageService : IStageService
    {
        private readonly ILogger<StageService> _logger;
        /// <summary>
        /// Protected, so derived services can reach the mapper, repository and database settings.
        /// All four fields are assigned once in the constructor and never reassigned.
        /// </summary>
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Each dependency is null-checked here, so any constructed instance holds a non-null
        /// logger, mapper and repository.
        /// </summary>
        public StageService(ILogger<StageService> logger,
                            IMapper mapper,
                            DataBaseRepository dataBaseRepository,
                            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options object or a null DataBase section throws here, at construction,
            // rather than on first use. A null CYDEVEXMicroservices section would throw
            // NullReferenceException instead, because only Value and DataBase are null-guarded.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }



        /// <summary>
        /// Ids of zero or below never reach the repository and count as a missing record.
        /// GetById(0) throws ApiException NotFound, while GetById(0, true) returns null.
        /// </summary>
        public async Task<ProStageObject> GetById(int id, bool nullable = false)
        {
            ProStageObject? entity = id > 0
                                ? await _dataBaseRepository.GetById<ProStageObject>("stage", id)
                                : null;

            // With nullable true, a missing record comes back as null even though the return type
            // is non-nullable. The null-forgiving operator only silences the compiler, so those
            // callers must check the result themselves.
            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        /// <summary>
        /// Follows the same id guard and NotFound rule as GetById, but reads through GetFullById
        /// into a ViewProStageObject.
        /// </summary>
        public async Task<ViewProStageObject> GetFullById(int id, bool nullable = false)
        {
            ViewProStageObject? entity = id > 0
                                ? await _dataBaseRepository.GetFullById<ViewProStageObject>("stage", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewProStageBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewProStageBaseObject? entity = id > 0
                                ? await _dataBaseRepository.GetBaseById<ViewProStageBaseObject>("stage", id)
                                : null;

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// An empty list returns a new empty list without calling the repository, and a null list
        /// throws NullReferenceException on ids.Count. The ids are forwarded unchanged, so zero,
        /// negative or duplicate ids are left to the repository.
        /// </summary>
        public async Task<List<ProStageObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<ProStageObject>("stage", ids)
                : [];
        }
        public async Task<List<ViewProStageObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewProStageObject>("stage", ids)
                : [];
        }
        public async Task<List<ViewProStageBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewProStageBaseObject>("stage", ids)
                : [];
        }



        /// <summary>
        /// Unlike the id lookups, code has no guard: null or empty strings go straight to the
        /// repository, and only a null result triggers the NotFound rule.
        /// </summary>
        public async Task<ProStageObject> GetByCode(string code, bool nullable = false)
        {
            ProStageObject? entity = await _dataBaseRepository.GetByCode<ProStageObject>("stage", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewProStageObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewProStageObject? entity = await _dataBaseRepository.GetFullByCode<ViewProStageObject>("stage", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }
        public async Task<ViewProStageBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewProStageBaseObject? entity = await _dataBaseRepository.GetBaseByCode<ViewProStageBaseObject>("stage", code);

            return entity == null && !nullable
                ? throw new ApiException(StatusCodeEnum.NotFound)
                : entity!;
        }



        /// <summary>
        /// Listings never throw NotFound. The keyword, null by default, is forwarded unchanged, and
        /// the repository's list is returned as is, even when empty.
        /// </summary>
        public async Task<List<ProStageObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ProStageObject>("stage", cmmKeyword);
        }
        public async Task<List<ViewProStageObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProStageObject>("stage", cmmKeyword);
        }
        public async Task<List<ViewProStageBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProStageBaseObject>("stage", cmmKeyword);
        }
    }
}
