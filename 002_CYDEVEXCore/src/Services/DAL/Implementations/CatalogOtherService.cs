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
    /// Servicio de gestión de datos para otro de catalogo.
    /// </summary>
    public class CatalogOtherService : ICatalogOtherService
    {
        /// <summary>
        /// Kept for parity with the other catalog services; no method in this class reads it.
        /// </summary>
        private readonly ILogger<CatalogOtherService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructor del servicio de Catálogo Otros.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public CatalogOtherService(
            ILogger<CatalogOtherService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The ?. covers only a null options wrapper. Value and CYDEVEXMicroservices are read
            // without a check, so they must be present. A missing DataBase section ends in
            // ArgumentNullException, reported against projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogOtherFullObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogOtherFullObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository and counts as not found. Every
            // call in this class uses the "catalog-other" key, so a change to that key must be
            // made in all of them.
            var viewObject = id > 0 ? await _dataBaseRepository.GetById<ViewCatCatalogOtherFullObject>("catalog-other", id) : null;
            // With nullable set, a missing record or a non-positive id returns null instead of
            // throwing NotFound. For example, GetById(0, true) gives null.
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogOtherObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogOtherObject> GetFullById(int id, bool nullable = false)
        {
            // This returns ViewCatCatalogOtherObject, while GetById returns the FullObject type.
            // Callers must rely on the declared return type, not on the method name.
            var viewObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatCatalogOtherObject>("catalog-other", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogOtherBaseObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogOtherBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same id rule as GetById: ids of zero or below skip the repository call.
            var viewObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatCatalogOtherBaseObject>("catalog-other", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogOtherFullObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherFullObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list with no repository call. A null list throws
            // here on Count. Ids are passed unfiltered, so duplicates and non-positive values
            // reach the repository as given.
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<ViewCatCatalogOtherFullObject>("catalog-other", ids)
                : new List<ViewCatCatalogOtherFullObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogOtherObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut as GetSetByIds. A missing id does not raise NotFound.
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogOtherObject>("catalog-other", ids)
                : new List<ViewCatCatalogOtherObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogOtherBaseObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogOtherBaseObject>("catalog-other", ids)
                : new List<ViewCatCatalogOtherBaseObject>();
            return viewSetObjects;
        }

        /// <summary>
        /// Metodo para la busqueda de todos los catalogos _other
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherFullObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is passed through as is; any keyword filtering is left to the
            // repository. Unlike the single-record methods, an empty result is returned, not
            // thrown.
            var viewSetObjects = await _dataBaseRepository.GetAll<ViewCatCatalogOtherFullObject>("catalog-other", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogOtherObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherObject>> GetAllFull(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllFull<ViewCatCatalogOtherObject>("catalog-other", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogOtherBaseObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogOtherBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllBase<ViewCatCatalogOtherBaseObject>("catalog-other", cmmKeyword);
            return viewSetObjects;
        }
    }
}
