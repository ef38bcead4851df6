using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Core.Catalog;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Servicio de gestión de datos para Catálogo.
    /// </summary>
    public class CatalogService : ICatalogService
    {
        /// <summary>
        /// Kept for parity with the other catalog services; no method in this class reads it.
        /// </summary>
        private readonly ILogger<CatalogService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds the database settings section. Its GetCatalogsByStoragesTechnicalReport and
        /// GetCatalogsAllBaseFilter values drive the extra and custom calls below.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Constructor del servicio de Catálogo.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="dataBaseRepository"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public CatalogService(
            ILogger<CatalogService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The ?. guards only the options wrapper; Value and CYDEVEXMicroservices must be set.
            // A missing DataBase section throws ArgumentNullException under the name
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Método para obtener un objeto de tipo CatCatalogObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<CatCatalogObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the "catalog" lookup and are treated as not found unless
            // nullable is true.
            var viewObject = id > 0 ? await _dataBaseRepository.GetById<CatCatalogObject>("catalog", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogObject> GetFullById(int id, bool nullable = false)
        {
            var viewObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatCatalogObject>("catalog", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un objeto de tipo ViewCatCatalogBaseObject por su identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var viewObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatCatalogBaseObject>("catalog", id) : null;
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo CatCatalogObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<CatCatalogObject>> GetSetByIds(List<int> ids)
        {
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<CatCatalogObject>("catalog", ids)
                : new List<CatCatalogObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogObject>> GetFullSetByIds(List<int> ids)
        {
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewCatCatalogObject>("catalog", ids)
                : new List<ViewCatCatalogObject>();

            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogBaseObject por su listado de identificadores.
        /// </summary>
        /// <param name="ids">Listado de registros ids</param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var viewSetObjects = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewCatCatalogBaseObject>("catalog", ids)
                : new List<ViewCatCatalogBaseObject>();
            return viewSetObjects;
        }

        /// <summary>
        /// Metodo para obtener un objeto de tipo CatCatalogObject por su código
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<CatCatalogObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not checked first. A null or empty code is sent
            // to the repository, and the null-or-throw rule depends on what it returns.
            var viewObject = await _dataBaseRepository.GetByCode<CatCatalogObject>("catalog", code);
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Metodo para obtener un objeto de tipo ViewCatCatalogObject por su código
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogObject> GetFullByCode(string code, bool nullable = false)
        {
            var viewObject = await _dataBaseRepository.GetFullByCode<ViewCatCatalogObject>("catalog", code);
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Metodo para obtener un objeto de tipo ViewCatCatalogBaseObject por su código
        /// </summary>
        /// <param name="code"></param>
        /// <param name="nullable"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewCatCatalogBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var viewObject = await _dataBaseRepository.GetBaseByCode<ViewCatCatalogBaseObject>("catalog", code);
            if (viewObject is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return viewObject;
        }

        /// <summary>
        /// Metodo para la busqueda de todos los catalogos a nivel backbone(CatModel)
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<CatCatalogObject>> GetAll(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAll<CatCatalogObject>("catalog", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogObject>> GetAllFull(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllFull<ViewCatCatalogObject>("catalog", cmmKeyword);
            return viewSetObjects;
        }

        /// <summary>
        /// Método para obtener un conjunto de registros de tipo ViewCatCatalogBaseObject.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewCatCatalogBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var viewSetObjects = await _dataBaseRepository.GetAllBase<ViewCatCatalogBaseObject>("catalog", cmmKeyword);
            return viewSetObjects;
        }

        #region ExtraCalls

        /// <summary>
        /// Metodo para obtener los catalogos por almacenaje para el reporte de GCB-BR
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<GetCatalogsByStoragesResponse> GetCatalogsByStorages(GetCatalogsByStoragesRequest request)
        {
			// Runs the stored query named in settings. The requested storage ids are forwarded
			// without filtering.
			var getTechnicalCatalogStorge = await _dataBaseRepository.GetOne<GetByStoragesTechnicalReportResponse>(_cydevexDataBaseOptions.GetCatalogsByStoragesTechnicalReport, new GetByStoragesTechnicalReportRequest() { IdsStorage = request.IdsStorage});
            // A null response throws ArgumentNullException carrying the response type's name, not
            // a parameter name.
            var result = getTechnicalCatalogStorge ?? throw new ArgumentNullException(nameof(GetByStoragesTechnicalReportResponse));

            // Rows are merged per IdCatalog, and the groups keep the order in which each IdCatalog
            // first appears. A null Catalogs list throws here. For example, rows (catalog 5,
            // storage 1), (5, 1) and (5, 2) give one catalog with three equipments and IdsStorages
            // [1, 1, 2]. Storage ids are not deduplicated.
            var catalogs = result.Catalogs.GroupBy(x => new { x.IdCatalog }).Select(x =>
			{
				// The catalog fields come from the first row of the group only. Rows that differ
				// in catalog-level columns lose every value except the first. First cannot fail,
				// because GroupBy yields no empty groups.
				var catalog = _mapper.Map<CatalogGCBBR>(x.First());
				// Every row in the group becomes one equipment entry, so the equipment count
				// equals the row count.
				catalog.Equipments = _mapper.Map<List<EquipmentGCBBR>>(x);
				catalog.IdsStorages = new List<int>();
				catalog.IdsStorages.AddRange(x.Select(c => c.IdStorage));

				return catalog;
			}).ToList();

			return new GetCatalogsByStoragesResponse()
            {
				Catalogs = catalogs
			};
        }
        #endregion

        #region CustomCalls

        /// <summary>
        /// Metodo para obtener los catalogos filtrados.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="isCurrent"></param>
        /// <returns></returns>
        public async Task<List<ViewCatCatalogBaseObject>> GetAllBaseFiltered(string? cmmKeyword = null, bool? isCurrent = null)
        {
            // The settings template must contain {0} for the keyword and {1} for isCurrent. Any
            // other literal braces need doubling, or string.Format throws FormatException. Single
            // quotes are doubled, so O'Neil becomes O''Neil. A null keyword or a null isCurrent
            // formats as an empty string. A non-null isCurrent formats as True or False.
            var catalogSql = string.Format(_cydevexDataBaseOptions.GetCatalogsAllBaseFilter, cmmKeyword?.Replace("'", "''"), isCurrent);
            // The formatted text is run as given; no parameters accompany it.
            var dataSource = await _dataBaseRepository.GetList<ViewCatCatalogBaseObject>(catalogSql);

            return dataSource;
        }


        #endregion


    }
}
