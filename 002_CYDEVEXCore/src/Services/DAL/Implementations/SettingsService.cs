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
    /// Read-only lookups over the "settings" table. They use the same three shapes and the same
    /// NotFound rule as the other lookup services.
    /// </summary>
    public class SettingsService(ILogger<SettingsService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : ISettingsService
    {
        private readonly ILogger<SettingsService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        /// <summary>
        /// Throws ArgumentNullException if the options object or its DataBase section is null. A
        /// null CYDEVEXMicroservices fails with NullReferenceException instead.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #region Settings
        /// <summary>
        /// An id of zero or below skips the query and counts as not found. Pass nullable = true to
        /// get null back instead of an ApiException.
        /// </summary>
        public async Task<GenSettingsObject> GetById(int id, bool nullable = false)
        {
            //Objeto a retornar
            GenSettingsObject? settingsConfig = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsConfig = await _dataBaseRepository.GetById<GenSettingsObject>("settings", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // This can be null when nullable is true, because the ! only silences the compiler.
            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view form of GetById, with the same id and nullable rules.
        /// </summary>
        public async Task<ViewGenSettingsObject> GetFullById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewGenSettingsObject? settingsConfig = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsConfig = await _dataBaseRepository.GetFullById<ViewGenSettingsObject>("settings", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view form of GetById, with the same id and nullable rules.
        /// </summary>
        public async Task<ViewGenSettingsBaseObject> GetBaseById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewGenSettingsBaseObject? settingsConfig = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                settingsConfig = await _dataBaseRepository.GetBaseById<ViewGenSettingsBaseObject>("settings", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// An empty list returns an empty result without touching the database. Ids with no match
        /// are left out silently, and a null list throws on Count.
        /// </summary>
        public async Task<List<GenSettingsObject>> GetSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<GenSettingsObject> settingsConfig = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsConfig = await _dataBaseRepository.GetSetByIds<GenSettingsObject>("settings", ids);

            return settingsConfig; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view counterpart, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewGenSettingsObject>> GetFullSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewGenSettingsObject> settingsConfig = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsConfig = await _dataBaseRepository.GetFullSetByIds<ViewGenSettingsObject>("settings", ids);

            return settingsConfig; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view counterpart, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewGenSettingsBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewGenSettingsBaseObject> settingsConfig = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                settingsConfig = await _dataBaseRepository.GetBaseSetByIds<ViewGenSettingsBaseObject>("settings", ids);

            return settingsConfig; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// The code is not validated here; the repository decides how null or empty codes behave.
        /// </summary>
        public async Task<GenSettingsObject> GetByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            GenSettingsObject? settingsConfig = await _dataBaseRepository.GetByCode<GenSettingsObject>("settings", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view lookup by code. It throws NotFound unless nullable is true.
        /// </summary>
        public async Task<ViewGenSettingsObject> GetFullByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewGenSettingsObject? settingsConfig = await _dataBaseRepository.GetFullByCode<ViewGenSettingsObject>("settings", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view lookup by code. It throws NotFound unless nullable is true.
        /// </summary>
        public async Task<ViewGenSettingsBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewGenSettingsBaseObject? settingsConfig = await _dataBaseRepository.GetBaseByCode<ViewGenSettingsBaseObject>("settings", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (settingsConfig == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return settingsConfig!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// The optional cmmKeyword goes straight to the repository. An empty list is a valid result
        /// and never throws.
        /// </summary>
        public async Task<List<GenSettingsObject>> GetAll(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<GenSettingsObject> settingsConfig = await _dataBaseRepository.GetAll<GenSettingsObject>("settings", cmmKeyword);

            return settingsConfig; //Lisagem de todos os codigos
        }

        /// <summary>
        /// Full view listing, with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewGenSettingsObject>> GetAllFull(string? cmmKeyword = null)
        {
            //Retorno do objeto
            List<ViewGenSettingsObject> settingsConfig = await _dataBaseRepository.GetAllFull<ViewGenSettingsObject>("settings", cmmKeyword);

            return settingsConfig; //Listagem de todos os codigos
        }

        /// <summary>
        /// Base view listing, with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewGenSettingsBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<ViewGenSettingsBaseObject> settingsConfig = await _dataBaseRepository.GetAllBase<ViewGenSettingsBaseObject>("settings", cmmKeyword);

            return settingsConfig; //Lisagem de todos os codigos
        }

        #endregion
    }
}
