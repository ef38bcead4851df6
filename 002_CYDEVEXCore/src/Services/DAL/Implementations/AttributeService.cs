/*
 * Serves read-only lookups of attribute records by forwarding every call to DataBaseRepository
 * with the fixed key "attribute". Each lookup kind (by id, by code, by a set of ids, or all) comes
 * in three forms that differ only in the generic object type the repository fills. Single-record
 * lookups turn a null result into ApiException with NotFound unless the caller passes nullable as
 * true. Id lookups skip the repository for ids of zero or below, and set lookups skip it for an
 * empty list. The fields are readonly and set once, so no call order is required.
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
    public class AttributeService : IAttributeService
    {
        /// <summary>
        /// These fields start as null! only to satisfy nullable analysis; the constructor either
        /// assigns each one a non-null value or throws.
        /// </summary>
        private readonly ILogger<AttributeService> _logger = null!;
        protected readonly IMapper _mapper = null!;
        /// <summary>
        /// All twelve lookup methods pass the literal key "attribute" to this repository, so the
        /// key must stay the same in every method.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository = null!;
        protected readonly Utility.SettingsFiles.DataBase _cydevexDataBaseOptions = null!;

        public AttributeService(
            ILogger<AttributeService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked here, so a missing registration fails at construction and
            // names the parameter.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options value is read at construction, so a missing CYDEVEXMicroservices section
            // fails here rather than on the first query. A null Value or section raises
            // NullReferenceException, not ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <inheritdoc />
        public async Task<CatAttributeObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository and object_ is set to null
            // directly. GetById(0) therefore throws NotFound, while GetById(0, true) returns null.
            var object_ = id > 0 ? await _dataBaseRepository.GetById<CatAttributeObject>("attribute", id) : null;

            // With nullable false, a null result becomes ApiException NotFound; with nullable
            // true, the caller gets null and must check it.
            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewCatAttributeObject> GetFullById(int id, bool nullable = false)
        {
            // Uses the same id guard and not-found rule as GetById; only the generic type passed
            // to the repository differs.
            var object_ = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatAttributeObject>("attribute", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewCatAttributeBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var object_ = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatAttributeBaseObject>("attribute", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<List<CatAttributeObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without a repository call, and a null list
            // throws NullReferenceException on Count. Ids that match nothing raise no NotFound
            // here.
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatAttributeObject>("attribute", ids) : new List<CatAttributeObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewCatAttributeObject>> GetFullSetByIds(List<int> ids)
        {
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatAttributeObject>("attribute", ids) : new List<ViewCatAttributeObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewCatAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatAttributeBaseObject>("attribute", ids) : new List<ViewCatAttributeBaseObject>();
            return list_;
        }



        /// <inheritdoc />
        public async Task<CatAttributeObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, code has no guard, so null or empty codes go to the
            // repository as they are; only a null result is checked.
            var object_ = await _dataBaseRepository.GetByCode<CatAttributeObject>("attribute", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewCatAttributeObject> GetFullByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetFullByCode<ViewCatAttributeObject>("attribute", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewCatAttributeBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetBaseByCode<ViewCatAttributeBaseObject>("attribute", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }


        /// <inheritdoc />
        public async Task<List<CatAttributeObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is passed on unchanged, and what a null keyword selects is decided by the
            // repository. An empty result is returned as it is, never as NotFound.
            var list_ = await _dataBaseRepository.GetAll<CatAttributeObject>("attribute", cmmKeyword);
            return list_;
        }


        /// <inheritdoc />
        public async Task<List<ViewCatAttributeObject>> GetAllFull(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllFull<ViewCatAttributeObject>("attribute", cmmKeyword);
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewCatAttributeBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllBase<ViewCatAttributeBaseObject>("attribute", cmmKeyword);
            return list_;
        }

    }
}
