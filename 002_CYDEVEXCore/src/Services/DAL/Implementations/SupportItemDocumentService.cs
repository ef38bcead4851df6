/*
 * Reads support item document records through the shared DataBaseRepository, and every repository
 * call is given the resource key "support-item-document". Each lookup comes in three result
 * shapes: the plain DocSupportItemDocumentObject, the ViewDocSupportItemDocumentObject and the
 * ViewDocSupportItemDocumentBaseObject. There are four ways to look records up: a single id, a
 * list of ids, a code, or a keyword listing. All single-record lookups share one rule: a missing
 * record becomes an ApiException with NotFound unless the caller passes nullable true. The list
 * lookups raise no NotFound of their own.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using AutoMapper;

using CYDEVEX.Transverse.Models;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Exceptions;

using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Repository;

using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Holds only readonly fields that the constructor sets once, and no method changes them.
    /// </summary>
    public class SupportItemDocumentService : ISupportItemDocumentService
    {
        private readonly ILogger<SupportItemDocumentService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every query method in the class goes through this field. It is typed as the concrete
        /// DataBaseRepository rather than an interface, so a substitute must be an instance of that
        /// class.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Each dependency is checked at construction, so a mis-registered service fails when it is
        /// created rather than on its first query.
        /// </summary>
        public SupportItemDocumentService(ILogger<SupportItemDocumentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Reads the database section from the bound project settings. A missing IOptions
            // wrapper is reported as an ArgumentNullException, but a null Value or a null
            // CYDEVEXMicroservices section throws NullReferenceException here, because only the
            // first access is null-conditional.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Ids of zero or below never reach the repository, because result is set to null directly.
        /// Then nullable picks the outcome: GetById(0) throws ApiException NotFound, while
        /// GetById(0, true) returns null, as does an unknown positive id with nullable true.
        /// </summary>
        public async Task<Transverse.Models.Objects.DocSupportItemDocumentObject> GetById(int id, bool nullable = false)
        {
            Transverse.Models.Objects.DocSupportItemDocumentObject? result = id > 0
                ? await _dataBaseRepository.GetById<Transverse.Models.Objects.DocSupportItemDocumentObject>("support-item-document", id)
                : null;
            // A caller passing nullable true must handle a null return, even though the declared
            // return type is not nullable.
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }
        
        /// <summary>
        /// Uses the same id guard and NotFound rule as GetById, but asks the repository's
        /// GetFullById for the ViewDocSupportItemDocumentObject shape.
        /// </summary>
        public async Task<Transverse.Models.Objects.ViewDocSupportItemDocumentObject> GetFullById(int id, bool nullable = false)
        {
            Transverse.Models.Objects.ViewDocSupportItemDocumentObject? result = id > 0
                ? await _dataBaseRepository.GetFullById<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>("support-item-document", id)
                : null;
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }

        /// <summary>
        /// Uses the same guard and rule again, this time returning the
        /// ViewDocSupportItemDocumentBaseObject shape from GetBaseById.
        /// </summary>
        public async Task<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject? result = id > 0
                ? await _dataBaseRepository.GetBaseById<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>("support-item-document", id)
                : null;
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }


        /// <summary>
        /// An empty list short-circuits to a new empty list without a repository call, and a null
        /// list throws NullReferenceException at ids.Count. Unlike the single-id methods, these ids
        /// are not filtered for zero or negative values, so a list such as [0, 5] is passed through
        /// unchanged, and no NotFound is raised.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.DocSupportItemDocumentObject>> GetSetByIds(List<int> ids)
        {
            List<Transverse.Models.Objects.DocSupportItemDocumentObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<Transverse.Models.Objects.DocSupportItemDocumentObject>("support-item-document", ids)
                : new List<Transverse.Models.Objects.DocSupportItemDocumentObject>();
            return result;
        }

        /// <summary>
        /// Follows the same empty-list shortcut as GetSetByIds, but returns the
        /// ViewDocSupportItemDocumentObject shape.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            List<Transverse.Models.Objects.ViewDocSupportItemDocumentObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>("support-item-document", ids)
                : new List<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>();
            return result;
        }

        /// <summary>
        /// Follows the same empty-list shortcut, but returns the
        /// ViewDocSupportItemDocumentBaseObject shape.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>("support-item-document", ids)
                : new List<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>();
            return result;
        }



        /// <summary>
        /// There is no guard on code, so null or empty strings go straight to the repository. Only
        /// a null result is turned into NotFound, and only when nullable is false.
        /// </summary>
        public async Task<Transverse.Models.Objects.DocSupportItemDocumentObject> GetByCode(string code, bool nullable = false)
        {
            Transverse.Models.Objects.DocSupportItemDocumentObject? result = await _dataBaseRepository.GetByCode<Transverse.Models.Objects.DocSupportItemDocumentObject>("support-item-document", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }                        
        }

        /// <summary>
        /// Unlike the id variants, this code lookup queries the repository unconditionally, then
        /// applies the same null-to-NotFound rule.
        /// </summary>
        public async Task<Transverse.Models.Objects.ViewDocSupportItemDocumentObject> GetFullByCode(string code, bool nullable = false)
        {
            Transverse.Models.Objects.ViewDocSupportItemDocumentObject? result = await _dataBaseRepository.GetFullByCode<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>("support-item-document", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }                        
        }

        /// <summary>
        /// Follows the same unguarded code lookup, returning the
        /// ViewDocSupportItemDocumentBaseObject shape.
        /// </summary>
        public async Task<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject? result = await _dataBaseRepository.GetBaseByCode<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>("support-item-document", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }



        /// <summary>
        /// cmmKeyword defaults to null and is forwarded as it is. The repository's list is returned
        /// without any null or emptiness check, so no matches never produce NotFound here.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.DocSupportItemDocumentObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<Transverse.Models.Objects.DocSupportItemDocumentObject>("support-item-document", cmmKeyword);
        }

        /// <summary>
        /// Works the same way as GetAll, but fetches the ViewDocSupportItemDocumentObject shape.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<Transverse.Models.Objects.ViewDocSupportItemDocumentObject>("support-item-document", cmmKeyword);
        }

        /// <summary>
        /// Works the same way as GetAll, but fetches the ViewDocSupportItemDocumentBaseObject
        /// shape.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<Transverse.Models.Objects.ViewDocSupportItemDocumentBaseObject>("support-item-document", cmmKeyword);
        }
    }
}
