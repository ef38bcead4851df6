/*
 * Provides read-only access to block-home records, with each method delegating to
 * DataBaseRepository using the literal key "block-home". Lookups by id, by code, by a list of ids
 * and of all records each come in three variants, where the generic type decides which object
 * shape the repository fills. The single-object variants raise ApiException NotFound on a null
 * result unless nullable is true, and the id variants do not query at all for ids of zero or
 * below. List variants return an empty list for an empty id list and never raise NotFound. Only
 * readonly constructor-set fields are shared, so methods can be called in any order.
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
    public class BlockHomeService : IBlockHomeService
    {
        /// <summary>
        /// Each field is initialised to null! only for the compiler; after the constructor runs,
        /// none of them is null.
        /// </summary>
        private readonly ILogger<BlockHomeService> _logger = null!;
        protected readonly IMapper _mapper = null!;
        /// <summary>
        /// The sole data source used by the methods below, always called with the key "block-home",
        /// hyphen included.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository = null!;
        protected readonly Utility.SettingsFiles.DataBase _cydevexDataBaseOptions = null!;

        public BlockHomeService(
            ILogger<BlockHomeService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<Utility.SettingsFiles.ProjectSettings> projectSettingsOptions)
        {
            // A null dependency throws ArgumentNullException here, so the service never exists
            // half-built.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options value is read at construction, so a missing CYDEVEXMicroservices section
            // fails here rather than on the first query. A null Value or section raises
            // NullReferenceException, not ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <inheritdoc />
        public async Task<GuiBlockHomeObject> GetById(int id, bool nullable = false)
        {
            // Zero or negative ids skip the repository and leave object_ null. GetById(0) then
            // throws NotFound, and GetById(0, true) returns null.
            var object_ = id > 0 ? await _dataBaseRepository.GetById<GuiBlockHomeObject>("block-home", id) : null;

            // Only a null result is checked, and nullable true lets the caller receive that null
            // instead of an exception.
            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewGuiBlockHomeObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard and not-found handling as GetById, asking the repository for a different
            // object type.
            var object_ = id > 0 ? await _dataBaseRepository.GetFullById<ViewGuiBlockHomeObject>("block-home", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewGuiBlockHomeBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Identical flow again, with the base object type as the generic argument.
            var object_ = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiBlockHomeBaseObject>("block-home", id) : null;

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<List<GuiBlockHomeObject>> GetSetByIds(List<int> ids)
        {
            // For an empty list, a new empty list is returned and the repository is not called; a
            // null list throws NullReferenceException when Count is read.
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GuiBlockHomeObject>("block-home", ids) : new List<GuiBlockHomeObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewGuiBlockHomeObject>> GetFullSetByIds(List<int> ids)
        {
            // Like GetSetByIds, unmatched ids produce no NotFound here.
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGuiBlockHomeObject>("block-home", ids) : new List<ViewGuiBlockHomeObject>();
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewGuiBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var list_ = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGuiBlockHomeBaseObject>("block-home", ids) : new List<ViewGuiBlockHomeBaseObject>();
            return list_;
        }



        /// <inheritdoc />
        public async Task<GuiBlockHomeObject> GetByCode(string code, bool nullable = false)
        {
            // No guard exists for code, unlike ids, so null or empty values are passed to the
            // repository, and only its null result triggers NotFound.
            var object_ = await _dataBaseRepository.GetByCode<GuiBlockHomeObject>("block-home", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewGuiBlockHomeObject> GetFullByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetFullByCode<ViewGuiBlockHomeObject>("block-home", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }

        /// <inheritdoc />
        public async Task<ViewGuiBlockHomeBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var object_ = await _dataBaseRepository.GetBaseByCode<ViewGuiBlockHomeBaseObject>("block-home", code);

            if (object_ == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return object_;
        }


        /// <inheritdoc />
        public async Task<List<GuiBlockHomeObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword goes through unchanged, with its default null left for the repository to
            // interpret; an empty list is a normal result, not NotFound.
            var list_ = await _dataBaseRepository.GetAll<GuiBlockHomeObject>("block-home", cmmKeyword);
            return list_;
        }


        /// <inheritdoc />
        public async Task<List<ViewGuiBlockHomeObject>> GetAllFull(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllFull<ViewGuiBlockHomeObject>("block-home", cmmKeyword);
            return list_;
        }

        /// <inheritdoc />
        public async Task<List<ViewGuiBlockHomeBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var list_ = await _dataBaseRepository.GetAllBase<ViewGuiBlockHomeBaseObject>("block-home", cmmKeyword);
            return list_;
        }

    }
}
