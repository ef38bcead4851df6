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
    /// Read-only service for document priorities. It uses the resource key "priority-document" for
    /// every repository call and offers plain (DocPriorityDocumentObject), full and base views.
    /// </summary>
    public class PriorityDocumentService : IPriorityDocumentService
    {
        private readonly ILogger<PriorityDocumentService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public PriorityDocumentService(ILogger<PriorityDocumentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Dependencies are checked for null up front, so a wiring error appears when the
            // service is created.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Building the service fails with ArgumentNullException named projectSettingsOptions
            // when either the options object or its DataBase section is null.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por id
        /// </summary>
        /// <param name="id">Id del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="DocPriorityDocumentObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<DocPriorityDocumentObject?> GetById(int id, bool nullable = false)
        {
            // A non-positive id skips the repository and is treated as a missing record. For
            // example, GetById(-3) throws NotFound, while GetById(-3, true) returns null.
            var priority_document = id > 0 ?
                await _dataBaseRepository.GetById<DocPriorityDocumentObject>("priority-document", id) : null;

            // A missing record becomes ApiException NotFound (404) only when nullable is false;
            // otherwise null is returned to the caller.
            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por id
        /// </summary>
        /// <param name="id">Id del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPriorityDocumentObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPriorityDocumentObject?> GetFullById(int id, bool nullable = false)
        {
            // Full-view lookup with the same rule: any id of zero or below counts as missing
            // without a database call.
            var priority_document = id > 0 ?
                await _dataBaseRepository.GetFullById<ViewDocPriorityDocumentObject>("priority-document", id) : null;

            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por id
        /// </summary>
        /// <param name="id">Id del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPriorityDocumentBaseObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPriorityDocumentBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Base-view lookup with the same rule: any id of zero or below counts as missing
            // without a database call.
            var priority_document = id > 0 ?
                await _dataBaseRepository.GetBaseById<ViewDocPriorityDocumentBaseObject>("priority-document", id) : null;

            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PriorityDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PriorityDocument.</returns>
        public async Task<List<DocPriorityDocumentObject>> GetSetByIds(List<int> ids)
        {
            // Count is read before anything else, so a null list throws. An empty list
            // short-circuits to a new empty list. Ids that are not found are simply absent from
            // the result, with no 404.
            var priority_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetSetByIds<DocPriorityDocumentObject>("priority-document", ids) : new List<DocPriorityDocumentObject>();

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PriorityDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PriorityDocument.</returns>
        public async Task<List<ViewDocPriorityDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // An empty id list returns an empty full-view list without a query.
            var priority_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetFullSetByIds<ViewDocPriorityDocumentObject>("priority-document", ids) : new List<ViewDocPriorityDocumentObject>();

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de PriorityDocument por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los PriorityDocument.</returns>
        public async Task<List<ViewDocPriorityDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // An empty id list returns an empty base-view list without a query.
            var priority_document = ids.Count > 0 ?
                 await _dataBaseRepository.GetBaseSetByIds<ViewDocPriorityDocumentBaseObject>("priority-document", ids) : new List<ViewDocPriorityDocumentBaseObject>();

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por clave
        /// </summary>
        /// <param name="code">Clave del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="DocPriorityDocumentObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<DocPriorityDocumentObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is forwarded without trimming or emptiness checks. Only a null result is
            // turned into NotFound, and only when nullable is false.
            var priority_document = await _dataBaseRepository.GetByCode<DocPriorityDocumentObject>("priority-document", code);

            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por clave
        /// </summary>
        /// <param name="code">Clave del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPriorityDocumentObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPriorityDocumentObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full-view lookup by code applies the same null-to-404 rule after the repository
            // call.
            var priority_document = await _dataBaseRepository.GetFullByCode<ViewDocPriorityDocumentObject>("priority-document", code);

            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// Metodo para obtener un PriorityDocument por clave
        /// </summary>
        /// <param name="code">Clave del PriorityDocument por buscar</param>
        /// <param name="nullable"><c>false</c> Si el PriorityDocument no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el PriorityDocument no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewDocPriorityDocumentBaseObject"/> con la informacion del PriorityDocument.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewDocPriorityDocumentBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base-view lookup by code applies the same null-to-404 rule after the repository
            // call.
            var priority_document = await _dataBaseRepository.GetBaseByCode<ViewDocPriorityDocumentBaseObject>("priority-document", code);

            if (priority_document == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return priority_document;
        }

        /// <summary>
        /// A null keyword is passed through to the repository unchanged, and an empty list is a
        /// normal answer here, not a 404.
        /// </summary>
        public async Task<List<DocPriorityDocumentObject>> GetAll(string? cmmKeyword = null)
        {
            var priority_document = await _dataBaseRepository.GetAll<DocPriorityDocumentObject>("priority-document", cmmKeyword);

            return priority_document;
        }

        /// <summary>
        /// Full-view listing filtered by the optional keyword; no not-found handling.
        /// </summary>
        public async Task<List<ViewDocPriorityDocumentObject>> GetAllFull(string? cmmKeyword = null)
        {
            var priority_document = await _dataBaseRepository.GetAllFull<ViewDocPriorityDocumentObject>("priority-document", cmmKeyword);

            return priority_document;
        }

        /// <summary>
        /// Base-view listing filtered by the optional keyword; no not-found handling.
        /// </summary>
        public async Task<List<ViewDocPriorityDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var priority_document = await _dataBaseRepository.GetAllBase<ViewDocPriorityDocumentBaseObject>("priority-document", cmmKeyword);

            return priority_document;
        }
    }
}
