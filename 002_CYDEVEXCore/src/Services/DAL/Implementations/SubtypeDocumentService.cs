/*
 * Provides read access to subtype document records held by the repository under the key
 * "subtype-document", in three forms: DocSubtypeDocumentObject, a full view and a base view.
 * Lookups run by id, by a list of ids, by code, or over all records filtered by an optional
 * keyword, and each one forwards to the generic DataBaseRepository method of the same kind with
 * that key. Results are returned unchanged; only single-record lookups turn a null result into
 * ApiException with NotFound, and callers can opt out by passing nullable as true to receive null.
 * All fields are assigned once in the constructor and only read afterwards.
 */
namespace CYDEVEX.Core.Services.DAL.Implementations
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using AutoMapper;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Transverse.Exceptions;
    using CYDEVEX.Core.Repository;
    using CYDEVEX.Core.Utility.SettingsFiles;
    using CYDEVEX.Transverse.Models.Objects;
    using Microsoft.Extensions.Options;
    using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

    public class SubtypeDocumentService : ISubtypeDocumentService
    {
        #region Fields

        private readonly ILogger<SubtypeDocumentService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// The Get methods call this repository and nothing else, always with the key
        /// "subtype-document" spelled out in each call.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region Constructor

        /// <summary>
        /// Dependencies are null-checked once at construction, so the lookup methods assume every
        /// field is set.
        /// </summary>
        public SubtypeDocumentService(ILogger<SubtypeDocumentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the IOptions wrapper is null-checked; CYDEVEXMicroservices must be configured,
            // or reading it fails before the null check applies.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)); ;
        }

        #endregion
        #region Get

        /// <summary>
        /// Only ids above zero are looked up; for id 0 item stays null without a database call, so
        /// the caller gets NotFound, or null when nullable is true.
        /// </summary>
        public async Task<DocSubtypeDocumentObject> GetById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetById<DocSubtypeDocumentObject>("subtype-document", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// Full-view version of GetById with the same id guard and NotFound rule.
        /// </summary>
        public async Task<ViewDocSubtypeDocumentObject> GetFullById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewDocSubtypeDocumentObject>("subtype-document", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocSubtypeDocumentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewDocSubtypeDocumentBaseObject>("subtype-document", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// An empty list short-circuits to a new empty list with no repository call; the list
        /// itself must not be null, because Count is read before the lookup.
        /// </summary>
        public async Task<List<DocSubtypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<DocSubtypeDocumentObject>("subtype-document", ids) : new List<DocSubtypeDocumentObject>();
            return item;
        }

        public async Task<List<ViewDocSubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewDocSubtypeDocumentObject>("subtype-document", ids) : new List<ViewDocSubtypeDocumentObject>();
            return item;
        }

        /// <summary>
        /// Same shortcut as GetSetByIds, returning base-view items.
        /// </summary>
        public async Task<List<ViewDocSubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewDocSubtypeDocumentBaseObject>("subtype-document", ids) : new List<ViewDocSubtypeDocumentBaseObject>();
            return item;
        }

        /// <summary>
        /// The code is sent to the repository without any check, so a null or blank code is
        /// answered by the repository alone, and a null answer throws NotFound unless nullable is
        /// true.
        /// </summary>
        public async Task<DocSubtypeDocumentObject> GetByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetByCode<DocSubtypeDocumentObject>("subtype-document", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocSubtypeDocumentObject> GetFullByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetFullByCode<ViewDocSubtypeDocumentObject>("subtype-document", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocSubtypeDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetBaseByCode<ViewDocSubtypeDocumentBaseObject>("subtype-document", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// cmmKeyword defaults to null and is forwarded untouched; an empty result is returned as
        /// it is, not turned into NotFound.
        /// </summary>
        public async Task<List<DocSubtypeDocumentObject>> GetAll(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAll<DocSubtypeDocumentObject>("subtype-document", cmmKeyword);
            return item;
        }

        public async Task<List<ViewDocSubtypeDocumentObject>> GetAllFull(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllFull<ViewDocSubtypeDocumentObject>("subtype-document", cmmKeyword);
            return item;
        }

        /// <summary>
        /// Base-view form of GetAll, with the same pass-through of the keyword.
        /// </summary>
        public async Task<List<ViewDocSubtypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllBase<ViewDocSubtypeDocumentBaseObject>("subtype-document", cmmKeyword);
            return item;
        }

        #endregion
    }
}
