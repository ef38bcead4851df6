/*
 * Reads document-contract records through DataBaseRepository under the "document-contract" key, in
 * three shapes that map to separate repository calls. Each shape has three readers: one that takes
 * a single id, one that takes a list of ids, and one that reads all records filtered by an
 * optional keyword. All single-id readers share one rule: ids at or below zero skip the
 * repository, and a missing record throws ApiException NotFound unless the caller passes nullable
 * true, in which case null comes back. All list readers return a new empty list for an empty id
 * list without calling the repository. The services are set once in the constructor and shared by
 * every call.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class DocumentContractService : IDocumentContractService
    {
        private readonly ILogger<DocumentContractService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public DocumentContractService(
            ILogger<DocumentContractService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the DataBase section of the project settings is stored. A null options object
            // yields null through the null-conditional chain and raises ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Goes through the repository's GetById and returns ViewDocDocumentContractFullObject. For
        /// example, GetById(-1) throws NotFound and GetById(-1, true) returns null, with neither
        /// call reaching the database.
        /// </summary>
        public async Task<ViewDocDocumentContractFullObject?> GetById(int id, bool nullable = false)
        {
            ViewDocDocumentContractFullObject? enity = id > 0 ? (await _dataBaseRepository.GetById<ViewDocDocumentContractFullObject>("document-contract", id)) : null;
            if (enity == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
            return enity;
        }

        /// <summary>
        /// Goes through the repository's GetFullById but returns ViewDocDocumentContractObject.
        /// Callers must pick the method by the type they need, not by name.
        /// </summary>
        public async Task<ViewDocDocumentContractObject?> GetFullById(int id, bool nullable = false)
        {
            ViewDocDocumentContractObject? enity = id > 0 ? (await _dataBaseRepository.GetFullById<ViewDocDocumentContractObject>("document-contract", id)) : null;
            if (enity == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
            return enity;
        }

        /// <summary>
        /// Goes through the repository's GetBaseById and returns ViewDocDocumentContractBaseObject,
        /// with the same rules for ids and nullable as GetById.
        /// </summary>
        public async Task<ViewDocDocumentContractBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            ViewDocDocumentContractBaseObject? enity = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewDocDocumentContractBaseObject>("document-contract", id)) : null;
            if (enity == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
            return enity;
        }

        public async Task<List<ViewDocDocumentContractFullObject>> GetSetByIds(List<int> ids)
        {
            // Ids are passed on as given, so duplicates or non-positive values go to GetSetByIds
            // unchanged. Only an empty list is short-circuited.
            List<ViewDocDocumentContractFullObject> entities = ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<ViewDocDocumentContractFullObject>("document-contract", ids)) : new List<ViewDocDocumentContractFullObject>();
            return entities;
        }

        public async Task<List<ViewDocDocumentContractObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewDocDocumentContractObject> entities = ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentContractObject>("document-contract", ids)) : new List<ViewDocDocumentContractObject>();
            return entities;
        }

        public async Task<List<ViewDocDocumentContractBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewDocDocumentContractBaseObject> entities = ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentContractBaseObject>("document-contract", ids)) : new List<ViewDocDocumentContractBaseObject>();
            return entities;
        }

        /// <summary>
        /// cmmKeyword, including null, is forwarded unchanged. Any filtering by keyword happens in
        /// the repository, and GetAllFull and GetAllBase do the same for their own shapes.
        /// </summary>
        public async Task<List<ViewDocDocumentContractFullObject>> GetAll(string? cmmKeyword = null)
        {
            List<ViewDocDocumentContractFullObject> enities = await _dataBaseRepository.GetAll<ViewDocDocumentContractFullObject>("document-contract", cmmKeyword);
            return enities;
        }

        public async Task<List<ViewDocDocumentContractObject>> GetAllFull(string? cmmKeyword = null)
        {
            List<ViewDocDocumentContractObject> enities = await _dataBaseRepository.GetAllFull<ViewDocDocumentContractObject>("document-contract", cmmKeyword);
            return enities;
        }

        public async Task<List<ViewDocDocumentContractBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            List<ViewDocDocumentContractBaseObject> enities = await _dataBaseRepository.GetAllBase<ViewDocDocumentContractBaseObject>("document-contract", cmmKeyword);
            return enities;
        }
    }
}
