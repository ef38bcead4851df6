/*
 * Reads document work orders through DataBaseRepository, always under the "document-workorder"
 * key, in three shapes. GetById, GetSetByIds and GetAll use ViewDocDocumentWorkorderFullObject,
 * the Full variants use ViewDocDocumentWorkorderObject, and the Base variants use
 * ViewDocDocumentWorkorderBaseObject. A single read by id is guarded against ids of zero or below,
 * and it turns a missing row into ApiException with NotFound unless nullable is true. List reads
 * hand back what the repository returns, or an empty list when no ids are given.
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
    public class DocumentWorkorderService : IDocumentWorkorderService
    {
        /*
        Classe implémentant les méthodes de start-up de base pour configurer
        - le logging 
        - l'object mapping
        - l'accès à la base de données
        */
        #region StartUp
        private readonly ILogger<DocumentWorkorderService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;
        /// <summary>
        /// Construction fails at once with ArgumentNullException if a dependency, the settings
        /// wrapper or its DataBase section is null.
        /// </summary>
        public DocumentWorkorderService(
            ILogger<DocumentWorkorderService> logger,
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
        /// For example, id = 12 with no matching row gives data = null. With nullable false that
        /// throws NotFound; with nullable true the caller receives null and must check for it.
        /// </summary>
        public async Task<ViewDocDocumentWorkorderFullObject> GetById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetById<ViewDocDocumentWorkorderFullObject>("document-workorder", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// Full variant: same rules as GetById, reading through the repository's GetFullById.
        /// </summary>
        public async Task<ViewDocDocumentWorkorderObject> GetFullById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentWorkorderObject>("document-workorder", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        public async Task<ViewDocDocumentWorkorderBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var data = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentWorkorderBaseObject>("document-workorder", id) : null;
            if (data == null && nullable == false)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return data;
        }


        /// <summary>
        /// An empty ids list returns a new empty list with no repository call. A null list throws
        /// NullReferenceException on Count, so callers must pass an empty list instead.
        /// </summary>
        public async Task<List<ViewDocDocumentWorkorderFullObject>> GetSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentWorkorderFullObject>("document-workorder", ids) : new List<ViewDocDocumentWorkorderFullObject>();
        }


        public async Task<List<ViewDocDocumentWorkorderObject>> GetFullSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentWorkorderObject>("document-workorder", ids) : new List<ViewDocDocumentWorkorderObject>();
        }


        public async Task<List<ViewDocDocumentWorkorderBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return (ids.Count > 0) ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentWorkorderBaseObject>("document-workorder", ids) : new List<ViewDocDocumentWorkorderBaseObject>();
        }


        /// <summary>
        /// Returns the repository's rows for the optional keyword; no id guard or NotFound applies
        /// here.
        /// </summary>
        public async Task<List<ViewDocDocumentWorkorderFullObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<ViewDocDocumentWorkorderFullObject>("document-workorder", cmmKeyword);
        }


        public async Task<List<ViewDocDocumentWorkorderObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewDocDocumentWorkorderObject>("document-workorder", cmmKeyword);
        }


        /// <summary>
        /// Base variant of GetAll; the keyword is forwarded as is.
        /// </summary>
        public async Task<List<ViewDocDocumentWorkorderBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDocDocumentWorkorderBaseObject>("document-workorder", cmmKeyword);
        }

        #endregion


    }
}
