/*
 * Reads deliverable records through DataBaseRepository, passing the entity key "deliverable" on
 * each call. Results come as ProDeliverableObject or as its Full and Base view types. The
 * constructor rejects null dependencies, and after that the methods share only the repository and
 * keep no state of their own. A lookup for a single record by id or code throws an ApiException
 * with NotFound when nothing comes back, unless nullable is true. Set and list lookups never throw
 * NotFound themselves and short-circuit an empty id set to an empty list.
 */
namespace CYDEVEX.Core.Services.DAL.Implementations
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;

    using AutoMapper;

    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Core.Repository;
    using CYDEVEX.Core.Utility.SettingsFiles;

    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using CYDEVEX.Transverse.Exceptions;

    public class DeliverableService : IDeliverableService
    {
        private readonly ILogger<DeliverableService> _logger;
        /// <summary>
        /// Protected, so a subclass can reach the mapper, repository and database settings; the
        /// logger stays private.
        /// </summary>
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public DeliverableService(
            ILogger<DeliverableService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Also throws ArgumentNullException when Value, CYDEVEXMicroservices or DataBase is
            // null, since the null-conditional chain then yields null; the message still names
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// A non-positive id skips the repository and yields null, which the not-found check then
        /// handles. For example, id -3 with nullable false throws NotFound, and id -3 with nullable
        /// true returns null. A positive id with no record behaves the same way.
        /// </summary>
        public async Task<ProDeliverableObject> GetById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetById<ProDeliverableObject>("deliverable", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full-view variant of GetById with the same id guard and not-found rule.
        /// </summary>
        public async Task<ViewProDeliverableObject> GetFullById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetFullById<ViewProDeliverableObject>("deliverable", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Base-view variant of GetById; only the repository call and result type change.
        /// </summary>
        public async Task<ViewProDeliverableBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var result = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewProDeliverableBaseObject>("deliverable", id)
                : null;
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// An empty list returns a fresh empty list without a repository call; a null list throws
        /// NullReferenceException when Count is read. Non-empty lists are passed through with no
        /// per-id validation.
        /// </summary>
        public async Task<List<ProDeliverableObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetSetByIds<ProDeliverableObject>("deliverable", ids)
                : [];
        }

        /// <summary>
        /// Same empty-list shortcut as GetSetByIds, for the Full view.
        /// </summary>
        public async Task<List<ViewProDeliverableObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewProDeliverableObject>("deliverable", ids)
                : [];
        }

        public async Task<List<ViewProDeliverableBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count is not 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewProDeliverableBaseObject>("deliverable", ids)
                : [];
        }

        /// <summary>
        /// Unlike GetById, there is no guard before the call: any code, null or empty included, is
        /// sent to the repository. Only a null result becomes NotFound, and only when nullable is
        /// false.
        /// </summary>
        public async Task<ProDeliverableObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<ProDeliverableObject>("deliverable", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full-view lookup by code, following GetByCode's null rule.
        /// </summary>
        public async Task<ViewProDeliverableObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewProDeliverableObject>("deliverable", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async Task<ViewProDeliverableBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewProDeliverableBaseObject>("deliverable", code);
            if (result is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// The keyword is forwarded as given, null meaning none was supplied. The repository's list
        /// is returned as is, with no not-found check.
        /// </summary>
        public async Task<List<ProDeliverableObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ProDeliverableObject>("deliverable", cmmKeyword);
        }

        public async Task<List<ViewProDeliverableObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewProDeliverableObject>("deliverable", cmmKeyword);
        }

        public async Task<List<ViewProDeliverableBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewProDeliverableBaseObject>("deliverable", cmmKeyword);
        }
    }
}
