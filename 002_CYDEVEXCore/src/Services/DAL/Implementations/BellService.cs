/*
 * Answers read-only bell queries by forwarding each one to DataBaseRepository with the constant
 * key "bell", in three result shapes chosen by the generic type argument. Queries by id or by code
 * return one object and throw ApiException NotFound when the repository yields null, unless
 * nullable is true. Queries by a list of ids or by an optional keyword return lists and never
 * raise NotFound. Id-based calls treat ids of zero or below, and empty id lists, as having no
 * match without querying. State is limited to readonly fields filled in the constructor.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <inheritdoc />
    public class BellService : IBellService
    {
        /// <summary>
        /// null! silences nullable warnings only; the constructor guarantees every field is
        /// assigned or the object is never created.
        /// </summary>
        private readonly ILogger<BellService> _logger = null!;
        protected readonly IMapper _mapper = null!;
        /// <summary>
        /// Every method in this class passes the key "bell" here; a different key in one method
        /// would send that method's query elsewhere.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository = null!;
        protected readonly Utility.SettingsFiles.DataBase _cydevexDataBaseOptions = null!;

        public BellService(
            ILogger<BellService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
        {
            // Null checks here make a broken dependency setup fail early, naming the parameter,
            // rather than inside a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options value is read at construction, so a missing CYDEVEXMicroservices section
            // fails here rather than on the first query. A null Value or section raises
            // NullReferenceException, not ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <inheritdoc />
        public async Task<EquBellObject> GetById(int id, bool nullable = false)
        {
            // The guard means negative or zero ids cost no repository call: GetById(-3) throws
            // NotFound, and GetById(-3, true) returns null.
            var object_ = id > 0 ? await _dataBaseRepository.GetById<EquBellObject>("bell", id) : null;

            // nullable decides between an exception and a null return; callers passing true take
            // on the null check.
            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewEquBellObject> GetFullById(int id, bool nullable = false)
        {
            // Follows GetById exactly apart from the object type requested from the repository.
            var object_ = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquBellObject>("bell", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewEquBellBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var object_ = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquBellBaseObject>("bell", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<List<EquBellObject>> GetSetByIds(List<int> ids)
        {
            // Count is read without a null check, so a null list throws NullReferenceException,
            // while an empty list yields a new empty list with no query.
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquBellObject>("bell", ids) : new List<EquBellObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewEquBellObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds, and no error is raised for ids that match
            // nothing.
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquBellObject>("bell", ids) : new List<ViewEquBellObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewEquBellBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquBellBaseObject>("bell", ids) : new List<ViewEquBellBaseObject>();
            return list_;
        }



        /// <inheritdoc />
        public async Task<EquBellObject> GetByCode(string code, bool nullable = false)
        {
            // code is not validated before the call, so null or empty values reach the repository;
            // the NotFound rule applies only afterwards.
            var object_ = await _dataBaseRepository.GetByCode<EquBellObject>("bell", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewEquBellObject> GetFullByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetFullByCode<ViewEquBellObject>("bell", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewEquBellBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetBaseByCode<ViewEquBellBaseObject>("bell", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }


        /// <inheritdoc />
        public async Task<List<EquBellObject>> GetAll(string? cmmKeyword = null)
        {
            // The optional keyword goes to the repository untouched; an empty list comes back as
            // it is, with no NotFound.
            var list_ = await _dataBaseRepository.GetAll<EquBellObject>("bell", cmmKeyword);
            return list_;
        }


        /// <inheritdoc />
        public async Task<List<ViewEquBellObject>> GetAllFull(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllFull<ViewEquBellObject>("bell", cmmKeyword);
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewEquBellBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllBase<ViewEquBellBaseObject>("bell", cmmKeyword);
            return list_;
        }

    }
}
