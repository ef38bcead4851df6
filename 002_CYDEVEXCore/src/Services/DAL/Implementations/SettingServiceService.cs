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
    /// Read-only lookups over the "setting-service" table. Each lookup comes in three shapes:
    /// plain, full and base. The single-item forms throw NotFound unless the caller passes nullable
    /// = true.
    /// </summary>
    public class SettingServiceService(ILogger<SettingServiceService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : ISettingServiceService
    {
        private readonly ILogger<SettingServiceService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        /// <summary>
        /// Constructed with a null options object, this throws ArgumentNullException. Once Value is
        /// read, a null CYDEVEXMicroservices would throw NullReferenceException instead, and a null
        /// DataBase is also reported as ArgumentNullException.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #region Setting Service
        /// <summary>
        /// An id of zero or below never reaches the repository. It is treated as not found, so it
        /// throws unless nullable is true.
        /// </summary>
        public async Task<GenSettingServiceObject> GetById(int id, bool nullable = false)
        {
            //Objeto a retornar
            GenSettingServiceObject? settingsService = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsService = await _dataBaseRepository.GetById<GenSettingServiceObject>("setting-service", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The null-forgiving operator only hides the compiler warning. When nullable is true
            // and nothing matched, callers really receive null.
            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Same rules as GetById, but it asks the repository for the full view shape.
        /// </summary>
        public async Task<ViewGenSettingServiceObject> GetFullById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewGenSettingServiceObject? settingsService = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsService = await _dataBaseRepository.GetFullById<ViewGenSettingServiceObject>("setting-service", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Same rules as GetById, but it asks the repository for the base view shape.
        /// </summary>
        public async Task<ViewGenSettingServiceBaseObject> GetBaseById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewGenSettingServiceBaseObject? settingsService = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsService = await _dataBaseRepository.GetBaseById<ViewGenSettingServiceBaseObject>("setting-service", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// An empty id list returns a new empty list with no database call. Missing ids never throw
        /// here. The result is simply whatever the repository returns. A null list throws
        /// NullReferenceException on Count.
        /// </summary>
        public async Task<List<GenSettingServiceObject>> GetSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<GenSettingServiceObject> settingsService = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsService = await _dataBaseRepository.GetSetByIds<GenSettingServiceObject>("setting-service", ids);

            return settingsService; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view counterpart of GetSetByIds, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewGenSettingServiceObject>> GetFullSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewGenSettingServiceObject> settingsService = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsService = await _dataBaseRepository.GetFullSetByIds<ViewGenSettingServiceObject>("setting-service", ids);

            return settingsService; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view counterpart of GetSetByIds, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewGenSettingServiceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewGenSettingServiceBaseObject> settingsService = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsService = await _dataBaseRepository.GetBaseSetByIds<ViewGenSettingServiceBaseObject>("setting-service", ids);

            return settingsService; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Unlike the id lookups, the code is passed to the repository without any check. Empty or
        /// null codes are handled only by the repository.
        /// </summary>
        public async Task<GenSettingServiceObject> GetByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            GenSettingServiceObject? settingsService = await _dataBaseRepository.GetByCode<GenSettingServiceObject>("setting-service", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view lookup by code. NotFound is thrown unless nullable is true.
        /// </summary>
        public async Task<ViewGenSettingServiceObject> GetFullByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewGenSettingServiceObject? settingsService = await _dataBaseRepository.GetFullByCode<ViewGenSettingServiceObject>("setting-service", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view lookup by code. NotFound is thrown unless nullable is true.
        /// </summary>
        public async Task<ViewGenSettingServiceBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewGenSettingServiceBaseObject? settingsService = await _dataBaseRepository.GetBaseByCode<ViewGenSettingServiceBaseObject>("setting-service", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsService == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsService!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// cmmKeyword is handed to the repository as given. An empty result is returned as is and
        /// never throws.
        /// </summary>
        public async Task<List<GenSettingServiceObject>> GetAll(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<GenSettingServiceObject> settingsService = await _dataBaseRepository.GetAll<GenSettingServiceObject>("setting-service", cmmKeyword);

            return settingsService; //Lisagem de todos os codigos
        }

        /// <summary>
        /// Full view listing, with the keyword passed through unchanged.
        /// </summary>
        public async Task<List<ViewGenSettingServiceObject>> GetAllFull(string? cmmKeyword = null)
        {
            //Retorno do objeto
            List<ViewGenSettingServiceObject> settingsService = await _dataBaseRepository.GetAllFull<ViewGenSettingServiceObject>("setting-service", cmmKeyword);

            return settingsService; //Listagem de todos os codigos
        }

        /// <summary>
        /// Base view listing, with the keyword passed through unchanged.
        /// </summary>
        public async Task<List<ViewGenSettingServiceBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<ViewGenSettingServiceBaseObject> settingsService = await _dataBaseRepository.GetAllBase<ViewGenSettingServiceBaseObject>("setting-service", cmmKeyword);

            return settingsService; //Lisagem de todos os codigos
        }

        #endregion
    }
}
