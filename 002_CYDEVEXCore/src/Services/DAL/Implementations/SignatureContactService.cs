/*
 * Looks up signature-contact records by delegating to DataBaseRepository with the constant key
 * "signature-contact" and the object type to load. Results are requested in plain, Full or Base
 * form, selected by which repository method and type are used, and each form can be fetched by id,
 * by several ids, by code or as a keyword-filtered list. Single lookups raise ApiException with
 * NotFound when nothing is found, unless nullable is true and null is returned instead. Set and
 * list lookups do no such check and return the repository's list directly.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Services.DAL.Interfaces;
using System;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class SignatureContactService : ISignatureContactService
    {
        private readonly ILogger<SignatureContactService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public SignatureContactService(
            ILogger<SignatureContactService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // The logger, mapper and repository are required; passing null for any of them throws
            // ArgumentNullException naming that parameter.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));

            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional only covers the options wrapper itself. A missing Value or
            // CYDEVEXMicroservices section throws a NullReferenceException instead, while a null
            // DataBase section is reported against projectSettingsOptions.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async System.Threading.Tasks.Task<GenSignatureContactObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id is treated as not found without a repository call, so id 0 with
            // nullable false throws NotFound and id 0 with nullable true yields null.
            var item = id <= 0 ? null : await _dataBaseRepository.GetById<GenSignatureContactObject>("signature-contact", id);

            // The nullable flag only changes what happens on a null result; a found record is
            // returned the same way in both cases.
            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureContactObject> GetFullById(int id, bool nullable = false)
        {
            // The Full form follows the same rule: ids at or below zero skip the repository and go
            // straight to the NotFound check.
            var item = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewGenSignatureContactObject>("signature-contact", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureContactBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // The Base form repeats the guard, so callers see the same not-found behaviour
            // whichever shape they request.
            var item = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewGenSignatureContactBaseObject>("signature-contact", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenSignatureContactObject>> GetSetByIds(System.Collections.Generic.List<int> ids)
        {
            // An empty ids list yields a fresh empty list without touching the repository; a null
            // list throws when Count is read, since nothing checks for it.
            return ids.Count <= 0
                ? new System.Collections.Generic.List<GenSignatureContactObject>()
                : await _dataBaseRepository.GetSetByIds<GenSignatureContactObject>("signature-contact", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureContactObject>> GetFullSetByIds(System.Collections.Generic.List<int> ids)
        {
            // No NotFound is raised for sets, so a caller wanting every id matched has to compare
            // the returned list against ids itself.
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenSignatureContactObject>()
                : await _dataBaseRepository.GetFullSetByIds<ViewGenSignatureContactObject>("signature-contact", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureContactBaseObject>> GetBaseSetByIds(System.Collections.Generic.List<int> ids)
        {
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenSignatureContactBaseObject>()
                : await _dataBaseRepository.GetBaseSetByIds<ViewGenSignatureContactBaseObject>("signature-contact", ids);
        }

        public async System.Threading.Tasks.Task<GenSignatureContactObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not checked before the call, so null or empty codes reach the repository
            // and any null result becomes NotFound unless nullable is true.
            var item = await _dataBaseRepository.GetByCode<GenSignatureContactObject>("signature-contact", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureContactObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same code lookup as GetByCode, loaded into the Full view type.
            var item = await _dataBaseRepository.GetFullByCode<ViewGenSignatureContactObject>("signature-contact", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureContactBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await _dataBaseRepository.GetBaseByCode<ViewGenSignatureContactBaseObject>("signature-contact", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenSignatureContactObject>> GetAll(string cmmKeyword = null)
        {
            // A null cmmKeyword is the default and is passed through as is; the returned list is
            // not checked.
            var list = await _dataBaseRepository.GetAll<GenSignatureContactObject>("signature-contact", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureContactObject>> GetAllFull(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllFull<ViewGenSignatureContactObject>("signature-contact", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureContactBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewGenSignatureContactBaseObject>("signature-contact", cmmKeyword);
            return list;
        }
    }
}
