using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Servicio de gestión de datos para Catálogo Productos.
    /// </summary>
    public class CatalogProductService : ICatalogProductService
    {
        /// <summary>
        /// Kept for parity with the other catalog services; no method in this class reads it.
        /// </summary>
        private readonly ILogger<CatalogProductService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructor del servicio de Catálogo Productos.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public CatalogProductService(
            ILogger<CatalogProductService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options object is caught by the ?. check. Value and CYDEVEXMicroservices
            // must be non-null, because they are dereferenced directly. A null DataBase section
            // throws ArgumentNullException, named after projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogProductFullObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogProductFullObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id is treated as absent without querying "catalog-product". With the
            // default nullable of false, that becomes NotFound.
            var viewObject = id > 0 ? await _dataBaseRepository.GetById<ViewCatCatalogProductFullObject>("catalog-product", id) : null;
            // Passing nullable as true lets callers probe for a record: a missing row or an id of
            // zero or below yields null.
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogProductObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogProductObject> GetFullById(int id, bool nullable = false)
        {
            // The repository's GetFullById is asked for ViewCatCatalogProductObject, not the
            // FullObject type. Keep this pairing in step with the interface.
            var viewObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatCatalogProductObject>("catalog-product", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogProductBaseObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogProductBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard as GetById: the repository is only called for ids greater than zero.
            var viewObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatCatalogProductBaseObject>("catalog-product", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogProductFullObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductFullObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list short-circuits to a fresh empty list. A null list throws on Count
            // before any call. Duplicate or non-positive ids are not removed here.
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<ViewCatCatalogProductFullObject>("catalog-product", ids)
                : new List<ViewCatCatalogProductFullObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogProductObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductObject>> GetFullSetByIds(List<int> ids)
        {
            // Ids with no matching record are simply absent from the result; nothing is thrown for
            // them.
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogProductObject>("catalog-product", ids)
                : new List<ViewCatCatalogProductObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogProductBaseObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogProductBaseObject>("catalog-product", ids)
                : new List<ViewCatCatalogProductBaseObject>();
            return viewSetObjects;
        }

        /// <summary>
        /// Metodo para la busqueda de todos los catalogos de productos
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductFullObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword may be null and is handed to the repository unchanged. The result list
            // is returned as received, even when empty.
            var viewSetObjects = await _dataBaseRepository.GetAll<ViewCatCatalogProductFullObject>("catalog-product", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogProductObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductObject>> GetAllFull(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllFull<ViewCatCatalogProductObject>("catalog-product", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogProductBaseObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogProductBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllBase<ViewCatCatalogProductBaseObject>("catalog-product", cmmKeyword);
            return viewSetObjects;
        }
    }
}
