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
    /// Read-only lookups over the "shape-pay" table, in plain, full and base shapes. Single-item
    /// lookups throw NotFound unless nullable is true.
    /// </summary>
    public class ShapePayService(ILogger<ShapePayService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : IShapePayService
    {
        private readonly ILogger<ShapePayService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        protected readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        /// <summary>
        /// A null options object or DataBase section throws ArgumentNullException. A null
        /// CYDEVEXMicroservices throws NullReferenceException first.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

        #region DocShapePay
        /// <summary>
        /// Ids of zero or below are never queried. They throw NotFound, or return null when
        /// nullable is true.
        /// </summary>
        public async Task<DocShapePayObject> GetById(int id, bool nullable = false)
        {
            //Objeto a retornar
            DocShapePayObject? shapePay = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                shapePay = await _dataBaseRepository.GetById<DocShapePayObject>("shape-pay", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            // The ! does not guarantee a value, since null is returned when nullable is true and
            // nothing matched.
            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view form of GetById, with the same id and nullable rules.
        /// </summary>
        public async Task<ViewDocShapePayObject> GetFullById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewDocShapePayObject? shapePay = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                shapePay = await _dataBaseRepository.GetFullById<ViewDocShapePayObject>("shape-pay", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view form of GetById, with the same id and nullable rules.
        /// </summary>
        public async Task<ViewDocShapePayBaseObject> GetBaseById(int id, bool nullable = false)
        {
            //Objeto a retornar
            ViewDocShapePayBaseObject? shapePay = null;

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (id > 0)
                shapePay = await _dataBaseRepository.GetBaseById<ViewDocShapePayBaseObject>("shape-pay", id);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// An empty id list short-cuts to an empty result. Unmatched ids are dropped without error,
        /// and a null list throws on Count.
        /// </summary>
        public async Task<List<DocShapePayObject>> GetSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<DocShapePayObject> shapePay = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                shapePay = await _dataBaseRepository.GetSetByIds<DocShapePayObject>("shape-pay", ids);

            return shapePay; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view counterpart, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewDocShapePayObject>> GetFullSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewDocShapePayObject> shapePay = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                shapePay = await _dataBaseRepository.GetFullSetByIds<ViewDocShapePayObject>("shape-pay", ids);

            return shapePay; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view counterpart, with the same empty-list short cut.
        /// </summary>
        public async Task<List<ViewDocShapePayBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            //Objeto a retornar
            List<ViewDocShapePayBaseObject> shapePay = new();

            //Se o codigo não for nulo pesquisa na base pelo codigo
            if (ids.Count > 0)
                shapePay = await _dataBaseRepository.GetBaseSetByIds<ViewDocShapePayBaseObject>("shape-pay", ids);

            return shapePay; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// The code reaches the repository unchecked, so any null or empty handling lives there.
        /// </summary>
        public async Task<DocShapePayObject> GetByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            DocShapePayObject? shapePay = await _dataBaseRepository.GetByCode<DocShapePayObject>("shape-pay", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Full view lookup by code. It throws NotFound unless nullable is true.
        /// </summary>
        public async Task<ViewDocShapePayObject> GetFullByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewDocShapePayObject? shapePay = await _dataBaseRepository.GetFullByCode<ViewDocShapePayObject>("shape-pay", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// Base view lookup by code. It throws NotFound unless nullable is true.
        /// </summary>
        public async Task<ViewDocShapePayBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            //Pesquisa o codigo dentro da base
            ViewDocShapePayBaseObject? shapePay = await _dataBaseRepository.GetBaseByCode<ViewDocShapePayBaseObject>("shape-pay", code);

            //Caso não encontrado o resultado da consulta e não permitido que fosse um valor nulo
            if (shapePay == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return shapePay!; //Valor pesquisado na base com os dados do codigo
        }

        /// <summary>
        /// The keyword is passed through unchanged. An empty list is returned, never an exception.
        /// </summary>
        public async Task<List<DocShapePayObject>> GetAll(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<DocShapePayObject> shapePay = await _dataBaseRepository.GetAll<DocShapePayObject>("shape-pay", cmmKeyword);

            return shapePay; //Lisagem de todos os codigos
        }

        /// <summary>
        /// Full view listing, with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewDocShapePayObject>> GetAllFull(string? cmmKeyword = null)
        {
            //Retorno do objeto
            List<ViewDocShapePayObject> shapePay = await _dataBaseRepository.GetAllFull<ViewDocShapePayObject>("shape-pay", cmmKeyword);

            return shapePay; //Listagem de todos os codigos
        }

        /// <summary>
        /// Base view listing, with the same keyword pass-through.
        /// </summary>
        public async Task<List<ViewDocShapePayBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            //Todos os codigos da base
            List<ViewDocShapePayBaseObject> shapePay = await _dataBaseRepository.GetAllBase<ViewDocShapePayBaseObject>("shape-pay", cmmKeyword);

            return shapePay; //Lisagem de todos os codigos
        }

        #endregion
    }
}
