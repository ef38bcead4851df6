/*
 * Serves signature records by forwarding each request to DataBaseRepository under the fixed key
 * "signature", together with the object type that shapes the result. Three result shapes, plain,
 * Full and Base, can each be fetched by id, by a list of ids, by code or as an optional
 * keyword-filtered list. Single-record methods convert a missing record into ApiException with
 * NotFound unless nullable is true, when they return null. Empty id lists and ids at or below zero
 * are answered locally without a repository call.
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
    public class SignatureService : ISignatureService
    {
        private readonly ILogger<SignatureService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public SignatureService(
            ILogger<SignatureService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));

            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options wrapper is caught by the null-conditional; a null Value or
            // CYDEVEXMicroservices throws NullReferenceException, while a null DataBase section
            // raises ArgumentNullException under projectSettingsOptions.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async System.Threading.Tasks.Task<GenSignatureObject> GetById(int id, bool nullable = false)
        {
            // With id 0 or -3 the repository is skipped and item stays null, which then throws
            // NotFound unless nullable is true.
            var item = id <= 0 ? null : await _dataBaseRepository.GetById<GenSignatureObject>("signature", id);

            // Passing nullable as true lets callers probe for a record and get null instead of an
            // exception.
            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureObject> GetFullById(int id, bool nullable = false)
        {
            // Full-shape lookup with the same non-positive id shortcut and NotFound rule.
            var item = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewGenSignatureObject>("signature", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-shape lookup with the same guard, so all three id methods agree on what counts
            // as not found.
            var item = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewGenSignatureBaseObject>("signature", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenSignatureObject>> GetSetByIds(System.Collections.Generic.List<int> ids)
        {
            // An empty ids list returns a new empty list without a query; a null list throws
            // NullReferenceException on Count. Sets raise no NotFound.
            return ids.Count <= 0
                ? new System.Collections.Generic.List<GenSignatureObject>()
                : await _dataBaseRepository.GetSetByIds<GenSignatureObject>("signature", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureObject>> GetFullSetByIds(System.Collections.Generic.List<int> ids)
        {
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenSignatureObject>()
                : await _dataBaseRepository.GetFullSetByIds<ViewGenSignatureObject>("signature", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureBaseObject>> GetBaseSetByIds(System.Collections.Generic.List<int> ids)
        {
            // Base-shape set lookup with the same empty-list shortcut; the repository's list is
            // returned as is.
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenSignatureBaseObject>()
                : await _dataBaseRepository.GetBaseSetByIds<ViewGenSignatureBaseObject>("signature", ids);
        }

        public async System.Threading.Tasks.Task<GenSignatureObject> GetByCode(string code, bool nullable = false)
        {
            // No check is made on code before the call, so null or empty values go to the
            // repository and a null result throws NotFound unless nullable is true.
            var item = await _dataBaseRepository.GetByCode<GenSignatureObject>("signature", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureObject> GetFullByCode(string code, bool nullable = false)
        {
            var item = await _dataBaseRepository.GetFullByCode<ViewGenSignatureObject>("signature", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenSignatureBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await _dataBaseRepository.GetBaseByCode<ViewGenSignatureBaseObject>("signature", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenSignatureObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword is optional and forwarded unchanged; whatever list comes back is returned
            // without a NotFound check.
            var list = await _dataBaseRepository.GetAll<GenSignatureObject>("signature", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureObject>> GetAllFull(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllFull<ViewGenSignatureObject>("signature", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenSignatureBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewGenSignatureBaseObject>("signature", cmmKeyword);
            return list;
        }
    }
}
