/*
 * Reads documents from the database through DataBaseRepository, always under the "document" key,
 * in three shapes: DocDocumentObject, ViewDocDocumentObject and ViewDocDocumentBaseObject. Each
 * shape can be fetched by one id, by a list of ids, by code, or as a whole list with an optional
 * keyword. Every single-item lookup follows one rule: a missing row becomes an ApiException with
 * NotFound, unless the caller passes nullable = true, in which case null is returned. The
 * constructor rejects null dependencies, so the repository is always set before any read runs.
 */
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class DocumentService : IDocumentService
    {
        /*
        Classe implémentant les méthodes de start-up de base pour configurer
        - le logging 
        - l'object mapping
        - l'accès à la base de données
        */
        #region StartUp
        private readonly ILogger<DocumentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        /// <summary>
        /// Each dependency is checked at construction. A misconfigured container therefore fails
        /// here with an ArgumentNullException naming the missing parameter, instead of failing
        /// later inside a query.
        /// </summary>
        public DocumentService(
            ILogger<DocumentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the configuration section under CYDEVEXMicroservices.DataBase is kept. A null
            // options wrapper throws ArgumentNullException here.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region Base

        /// <summary>
        /// Ids of zero or below never reach the repository and are treated as not found. For id =
        /// 0, nullable false throws NotFound and nullable true returns null. A positive id with no
        /// matching row ends in the same two outcomes.
        /// </summary>
        public async Task<DocDocumentObject> GetById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetById<DocDocumentObject>("document", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// Same id guard and NotFound rule as GetById, but the read goes through the repository's
        /// GetFullById into the ViewDocDocumentObject shape.
        /// </summary>
        public async Task<ViewDocDocumentObject> GetFullById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentObject>("document", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<ViewDocDocumentBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentBaseObject>("document", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// An empty list returns a new empty list without a query: ids = [] gives [], while ids =
        /// [3, 7] is passed whole to the repository. The list must not be null, because Count is
        /// read first. Unlike the single lookups, ids of zero or below are not filtered out, and no
        /// NotFound is raised.
        /// </summary>
        public async Task<List<DocDocumentObject>> GetSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<DocDocumentObject>("document", ids) : new List<DocDocumentObject>();
        }


        public async Task<List<ViewDocDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentObject>("document", ids) : new List<ViewDocDocumentObject>();
        }


        public async Task<List<ViewDocDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentBaseObject>("document", ids) : new List<ViewDocDocumentBaseObject>();
        }


        /// <summary>
        /// The code, including null, goes to the repository unchecked, and only the result is
        /// tested. An unmatched or null code therefore throws NotFound unless nullable is true.
        /// </summary>
        public async Task<DocDocumentObject> GetByCode(string? code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetByCode<DocDocumentObject>("document", code);
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<ViewDocDocumentObject> GetFullByCode(string? code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetFullByCode<ViewDocDocumentObject>("document", code);
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<ViewDocDocumentBaseObject> GetBaseByCode(string? code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetBaseByCode<ViewDocDocumentBaseObject>("document", code);
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// cmmKeyword defaults to null and is passed on unchanged, and the repository decides how
        /// it filters rows. The list is returned as the repository gives it, with no NotFound
        /// check.
        /// </summary>
        public async Task<List<DocDocumentObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<DocDocumentObject>("document", cmmKeyword);
        }


        public async Task<List<ViewDocDocumentObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDocDocumentObject>("document", cmmKeyword);
        }


        public async Task<List<ViewDocDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDocDocumentBaseObject>("document", cmmKeyword);
        }

        #endregion


    }
}
