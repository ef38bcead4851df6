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
    /// Read-only service for job positions. Every query goes through the shared repository with the
    /// resource key "position", in three shapes: plain (CatPositionObject), full view and base
    /// view.
    /// </summary>
    public class PositionService : IPositionService
    {
        private readonly ILogger<PositionService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public PositionService(ILogger<PositionService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each dependency is checked when the service is built, so a missing registration
            // fails at construction time and not on the first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The options chain must resolve to a DataBase section. Either a null options object
            // or a null DataBase value ends in the same ArgumentNullException, named after
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Metodo para obtener un Position por id
        /// </summary>
        /// <param name="id">Id del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="CatPositionObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<CatPositionObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and count as "not found". For
            // example, GetById(0) throws NotFound, and GetById(0, true) returns null without a
            // query.
            var position = id > 0 ?
                await _dataBaseRepository.GetById<CatPositionObject>("position", id) : null;

            // This check is the one place a missing record becomes an HTTP 404 ApiException. With
            // nullable set to true, the caller gets null instead.
            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por id
        /// </summary>
        /// <param name="id">Id del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewCatPositionObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewCatPositionObject?> GetFullById(int id, bool nullable = false)
        {
            // Same guard as GetById: a non-positive id is treated as missing without a query, but
            // here it is applied to the full view.
            var position = id > 0 ?
                await _dataBaseRepository.GetFullById<ViewCatPositionObject>("position", id) : null;

            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por id
        /// </summary>
        /// <param name="id">Id del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewCatPositionBaseObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewCatPositionBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same guard for the base view: a non-positive id skips the repository and falls
            // through to the not-found rule below.
            var position = id > 0 ?
                await _dataBaseRepository.GetBaseById<ViewCatPositionBaseObject>("position", id) : null;

            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de Position por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los Position.</returns>
        public async Task<List<CatPositionObject>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without a repository call. The list itself
            // must not be null, because Count is read first. No entry is checked for being
            // positive, and missing ids raise no 404.
            var position = ids.Count > 0 ?
                 await _dataBaseRepository.GetSetByIds<CatPositionObject>("position", ids) : new List<CatPositionObject>();

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de Position por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los Position.</returns>
        public async Task<List<ViewCatPositionObject>> GetFullSetByIds(List<int> ids)
        {
            // Empty input gives an empty full-view list without a query; a null list throws before
            // the repository is reached.
            var position = ids.Count > 0 ?
                 await _dataBaseRepository.GetFullSetByIds<ViewCatPositionObject>("position", ids) : new List<ViewCatPositionObject>();

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por Ids
        /// </summary>
        /// <param name="ids">Listado de ids de Position por buscar</param>
        /// <returns><see cref="List{T}"/> con la informacion de los Position.</returns>
        public async Task<List<ViewCatPositionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty base-view list without a query; a null list throws before
            // the repository is reached.
            var position = ids.Count > 0 ?
                 await _dataBaseRepository.GetBaseSetByIds<ViewCatPositionBaseObject>("position", ids) : new List<ViewCatPositionBaseObject>();

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por clave
        /// </summary>
        /// <param name="code">Clave del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="CatPositionObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<CatPositionObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code goes to the repository as given. There is no local
            // check for null or empty, so how such a code matches is decided there.
            var position = await _dataBaseRepository.GetByCode<CatPositionObject>("position", code);

            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por clave
        /// </summary>
        /// <param name="code">Clave del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewCatPositionObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewCatPositionObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code is passed on unchecked; only a null result is turned into a 404 unless
            // nullable is set.
            var position = await _dataBaseRepository.GetFullByCode<ViewCatPositionObject>("position", code);

            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Metodo para obtener un Position por clave
        /// </summary>
        /// <param name="code">Clave del Position por buscar</param>
        /// <param name="nullable"><c>false</c> Si el Position no esta informado, la solicitud responde con un 404.
        ///                        <c>true</c> Si el Position no esta informado, la solicitud responde con un 200 > Null.</param>
        /// <returns><see cref="ViewCatPositionBaseObject"/> con la informacion del Position.</returns>
        /// <exception cref="ApiException">404</exception>
        public async Task<ViewCatPositionBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code is passed on unchecked; only a null result is turned into a 404 unless
            // nullable is set.
            var position = await _dataBaseRepository.GetBaseByCode<ViewCatPositionBaseObject>("position", code);

            if (position == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return position;
        }

        /// <summary>
        /// Returns whatever list the repository gives for the keyword. A null keyword is forwarded
        /// as is, and an empty result is returned without raising an error.
        /// </summary>
        public async Task<List<CatPositionObject>> GetAll(string? cmmKeyword = null)
        {
            var position = await _dataBaseRepository.GetAll<CatPositionObject>("position", cmmKeyword);

            return position;
        }

        /// <summary>
        /// Keyword-filtered list in the full view. An empty result is not treated as not found.
        /// </summary>
        public async Task<List<ViewCatPositionObject>> GetAllFull(string? cmmKeyword = null)
        {
            var position = await _dataBaseRepository.GetAllFull<ViewCatPositionObject>("position", cmmKeyword);

            return position;
        }

        /// <summary>
        /// Keyword-filtered list in the base view. An empty result is not treated as not found.
        /// </summary>
        public async Task<List<ViewCatPositionBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var position = await _dataBaseRepository.GetAllBase<ViewCatPositionBaseObject>("position", cmmKeyword);

            return position;
        }
    }
}
