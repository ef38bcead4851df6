/*
 * Reads document transfers through DataBaseRepository, always under the "document-transfer" key,
 * with the same id and list rules as the document reads but with no lookups by code. GetById,
 * GetSetByIds and GetAll return ViewDocDocumentTransferFullObject. The Full variants return
 * ViewDocDocumentTransferObject, and the Base variants return ViewDocDocumentTransferBaseObject.
 * Single-id reads throw ApiException with NotFound when nothing is found, unless nullable is true.
 * List reads raise no NotFound of their own.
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
    public class DocumentTransferService : IDocumentTransferService
    {
        /*
        Classe implémentant les méthodes de start-up de base pour configurer
        - le logging 
        - l'object mapping
        - l'accès à la base de données
        */
        #region StartUp
        private readonly ILogger<DocumentTransferService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        /// <summary>
        /// The logger, mapper and repository must be non-null. The settings wrapper is reduced to
        /// its CYDEVEXMicroservices.DataBase section, and a null wrapper or a null DataBase section
        /// throws ArgumentNullException.
        /// </summary>
        public DocumentTransferService(
            ILogger<DocumentTransferService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion

        #region Base

        /// <summary>
        /// A non-positive id skips the repository entirely. For example, id = -1 leaves data null,
        /// which throws NotFound, or returns null when nullable is true.
        /// </summary>
        public async Task<ViewDocDocumentTransferFullObject> GetById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetById<ViewDocDocumentTransferFullObject>("document-transfer", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<ViewDocDocumentTransferObject> GetFullById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentTransferObject>("document-transfer", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// Same guard as GetById; the row is read through the repository's GetBaseById into the
        /// base transfer shape.
        /// </summary>
        public async Task<ViewDocDocumentTransferBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentTransferBaseObject>("document-transfer", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// ids must be non-null. An empty list short-circuits to a new empty list, so ids = []
        /// costs no database call, and a non-empty list is handed over unfiltered.
        /// </summary>
        public async Task<List<ViewDocDocumentTransferFullObject>> GetSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentTransferFullObject>("document-transfer", ids) : new List<ViewDocDocumentTransferFullObject>();
        }


        public async Task<List<ViewDocDocumentTransferObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentTransferObject>("document-transfer", ids) : new List<ViewDocDocumentTransferObject>();
        }


        public async Task<List<ViewDocDocumentTransferBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentTransferBaseObject>("document-transfer", ids) : new List<ViewDocDocumentTransferBaseObject>();
        }


        /// <summary>
        /// The keyword, null by default, is forwarded untouched, and the repository's list is
        /// returned without further checks.
        /// </summary>
        public async Task<List<ViewDocDocumentTransferFullObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ViewDocDocumentTransferFullObject>("document-transfer", cmmKeyword);
        }


        public async Task<List<ViewDocDocumentTransferObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDocDocumentTransferObject>("document-transfer", cmmKeyword);
        }


        public async Task<List<ViewDocDocumentTransferBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDocDocumentTransferBaseObject>("document-transfer", cmmKeyword);
        }

        #endregion


    }
}
