using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Read-only service for document-subtype priorities. Every call goes to the repository with
    /// the resource key "priority-subtype-document", in plain (DocPrioritySubtypeDocumentObject),
    /// full and base views.
    /// </summary>
    public class PrioritySubtypeDocumentService : IPrioritySubtypeDocumentService
    {
        private readonly ILogger<PrioritySubtypeDocumentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public PrioritySubtypeDocumentService(ILogger<PrioritySubtypeDocumentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null checks on each injected dependency make a misconfigured container fail while
            // the service is being built.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // This line needs a non-null options object and a non-null DataBase section. Either
            // being null throws ArgumentNullException with the name projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por id
        /// </summary>
        /// <param name="id">Id del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="DocPrioritySubtypeDocumentObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<DocPrioritySubtypeDocumentObject?> GetById(int id, bool nullable = false)
        {
            // Only positive ids are looked up. For example, id 0 yields null without a repository
            // call, and the check below then throws 404 unless nullable is true.
            var priority_subtype_document = id > 0 ?
                await _dataBaseRepository.GetById<DocPrioritySubtypeDocumentObject>("priority-subtype-document", id) : null;

            // NotFound is raised only here, when the lookup is empty and the caller did not ask
            // for a nullable result.
            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por id
        /// </summary>
        /// <param name="id">Id del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPrioritySubtypeDocumentObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPrioritySubtypeDocumentObject?> GetFullById(int id, bool nullable = false)
        {
            // The full-view lookup by id treats a non-positive id as missing before any repository
            // call.
            var priority_subtype_document = id > 0 ?
                await _dataBaseRepository.GetFullById<ViewDocPrioritySubtypeDocumentObject>("priority-subtype-document", id) : null;

            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por id
        /// </summary>
        /// <param name="id">Id del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPrioritySubtypeDocumentBaseObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPrioritySubtypeDocumentBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // The base-view lookup by id treats a non-positive id as missing before any repository
            // call.
            var priority_subtype_document = id > 0 ?
                await _dataBaseRepository.GetBaseById<ViewDocPrioritySubtypeDocumentBaseObject>("priority-subtype-document", id) : null;

            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PrioritySubtypeDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PrioritySubtypeDocument.</returns>
        public async Task<List<DocPrioritySubtypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            // A null list throws because of the Count read. An empty list returns a fresh empty
            // list and makes no repository call. The result may hold fewer items than were
            // requested, and no error is raised for that.
            var priority_subtype_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetSetByIds<DocPrioritySubtypeDocumentObject>("priority-subtype-document", ids) : new List<DocPrioritySubtypeDocumentObject>();

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PrioritySubtypeDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PrioritySubtypeDocument.</returns>
        public async Task<List<ViewDocPrioritySubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // An empty id list returns an empty full-view list without querying.
            var priority_subtype_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetFullSetByIds<ViewDocPrioritySubtypeDocumentObject>("priority-subtype-document", ids) : new List<ViewDocPrioritySubtypeDocumentObject>();

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PrioritySubtypeDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PrioritySubtypeDocument.</returns>
        public async Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // An empty id list returns an empty base-view list without querying.
            var priority_subtype_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetBaseSetByIds<ViewDocPrioritySubtypeDocumentBaseObject>("priority-subtype-document", ids) : new List<ViewDocPrioritySubtypeDocumentBaseObject>();

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por clave
        /// </summary>
        /// <param name="code">Clave del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="DocPrioritySubtypeDocumentObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<DocPrioritySubtypeDocumentObject?> GetByCode(string code, bool nullable = false)
        {
            // The code gets no local validation before the repository call. A null result throws
            // NotFound unless nullable is true.
            var priority_subtype_document = await _dataBaseRepository.GetByCode<DocPrioritySubtypeDocumentObject>("priority-subtype-document", code);

            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por clave
        /// </summary>
        /// <param name="code">Clave del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPrioritySubtypeDocumentObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPrioritySubtypeDocumentObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full-view lookup by code gets the same treatment: the code is forwarded
            // unchecked, and a null result becomes a 404 unless nullable is set.
            var priority_subtype_document = await _dataBaseRepository.GetFullByCode<ViewDocPrioritySubtypeDocumentObject>("priority-subtype-document", code);

            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// Metodo para obtener un PrioritySubtypeDocument por clave
        /// </summary>
        /// <param name="code">Clave del PrioritySubtypeDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PrioritySubtypeDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPrioritySubtypeDocumentBaseObject"/> con la informacion del PrioritySubtypeDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPrioritySubtypeDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base-view lookup by code gets the same treatment: the code is forwarded
            // unchecked, and a null result becomes a 404 unless nullable is set.
            var priority_subtype_document = await _dataBaseRepository.GetBaseByCode<ViewDocPrioritySubtypeDocumentBaseObject>("priority-subtype-document", code);

            if (priority_subtype_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_subtype_document;
        }

        /// <summary>
        /// The optional keyword, including null, goes to the repository unchanged. The list comes
        /// back as received, and an empty list raises no error.
        /// </summary>
        public async Task<List<DocPrioritySubtypeDocumentObject>> GetAll(string? cmmKeyword = null)
        {
            var priority_subtype_document = await _dataBaseRepository.GetAll<DocPrioritySubtypeDocumentObject>("priority-subtype-document", cmmKeyword);

            return priority_subtype_document;
        }

        /// <summary>
        /// Keyword-filtered full-view list; an empty result is returned as is.
        /// </summary>
        public async Task<List<ViewDocPrioritySubtypeDocumentObject>> GetAllFull(string? cmmKeyword = null)
        {
            var priority_subtype_document = await _dataBaseRepository.GetAllFull<ViewDocPrioritySubtypeDocumentObject>("priority-subtype-document", cmmKeyword);

            return priority_subtype_document;
        }

        /// <summary>
        /// Keyword-filtered base-view list; an empty result is returned as is.
        /// </summary>
        public async Task<List<ViewDocPrioritySubtypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var priority_subtype_document = await _dataBaseRepository.GetAllBase<ViewDocPrioritySubtypeDocumentBaseObject>("priority-subtype-document", cmmKeyword);

            return priority_subtype_document;
        }
    }
}
