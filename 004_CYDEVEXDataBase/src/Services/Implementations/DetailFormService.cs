using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Data;
using System.Runtime.CompilerServices;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class DetailFormService : BaseRepository<GenDetailForm, ViewGenDetailForm, ViewGenDetailFormBase, CYDEVEXContext>
    {
        private readonly ILogger<DetailFormService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DetailFormService(ILogger<DetailFormService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get By Id

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// por su id
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<GenDetailFormObject> GetById(int id)
        {
            // Every lookup filters by Eid and Active together: a row that exists but is inactive,
            // or belongs to another tenant, is reported as NotFound just like a missing id.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// completo por su id
        /// </summary>
        public async Task<ViewGenDetailFormObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);
        }


        /// <summary>
        /// Método para obtener un detalle del formulario
        /// base completo por su id
        /// </summary>
        public async Task<ViewGenDetailFormBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Método para obtener detalles del formulario
        /// por set de ids
        /// </summary>
        public Task<List<GenDetailFormObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table against the caller's id list and keeps only active rows of the
            // current tenant (Eid), so ids from another tenant never match.
            var result = from detailForm in _context.Set<GenDetailForm>()
                         join idsObject in ids on detailForm.Id equals idsObject
                         where detailForm.Eid == _global.Eid && detailForm.Active
                         select detailForm;

            // The query is deferred; it only runs here when AutoMapper enumerates it, so the id
            // join and the tenant filter execute inside this synchronous call even though the
            // method returns a Task. An empty id list yields an empty list, and ids with no active
            // row in this tenant are silently left out rather than raising NotFound.
            return Task.FromResult(_mapper.Map<List<GenDetailFormObject>>(result));
        }

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// con su information complete por set de ids
        /// </summary>
        public Task<List<ViewGenDetailFormObject>> GetFullSetByIds(List<int> ids)
        {
            var result = from detailForm in _context.Set<ViewGenDetailForm>()
                         join idsObject in ids on detailForm.Id equals idsObject
                         where detailForm.Eid == _global.Eid && detailForm.Active
                         select detailForm;

            return Task.FromResult(_mapper.Map<List<ViewGenDetailFormObject>>(result));
        }

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// con la información base complete por set de ids
        /// </summary>
        public Task<List<ViewGenDetailFormBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var result = from detailForm in _context.Set<ViewGenDetailFormBase>()
                         join idsObject in ids on detailForm.Id equals idsObject
                         where detailForm.Eid == _global.Eid && detailForm.Active
                         select detailForm;

            return Task.FromResult(_mapper.Map<List<ViewGenDetailFormBaseObject>>(result));
        }

        #endregion Get By Id

        #region Get By Code

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// por su code
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<GenDetailFormObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.DetailFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// completo por su code
        /// </summary>
        public async Task<ViewGenDetailFormObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.DetailFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Método para obtener un detalle del formulario
        /// base completo por su code
        /// </summary>
        public async Task<ViewGenDetailFormBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.DetailFormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion Get By Code

        #region Get All

        /// <summary>
        /// Método para obtener todos los detalles del formulario
        /// </summary>
        public async Task<List<GenDetailFormObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // spName and foreignValue are optional and passed on unchanged to GetAllData, along
            // with the keyword, for the base table.
            return _mapper.Map<List<GenDetailFormObject>>(await GetAllData<GenDetailForm>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Método para obtener todos los detalles del formulario
        /// completos con la informacion de las llaves foraneas
        /// </summary>
        public async Task<List<ViewGenDetailFormObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Same as GetAll, but reads the view, which carries the foreign-key information.
            return _mapper.Map<List<ViewGenDetailFormObject>>(await GetAllData<ViewGenDetailForm>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Método para obtener todos los detalles del formulario
        /// base completos sin la información de los formularios
        /// </summary>
        public async Task<List<ViewGenDetailFormBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenDetailFormBaseObject>>(await GetAllData<ViewGenDetailFormBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion Get All

        #region Casting

        /// <summary>
        /// Método para ingresar un detalle del formulario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<GenDetailFormObject> Insert(GenDetailFormObject input)
        {
            // Wraps the single item in a one-element list; an empty result from the bulk path is
            // turned into BadRequest.
            return (await BulkInsert([input])).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Método para ingresar un set de detalles del formulario
        /// </summary>
        public async Task<List<GenDetailFormObject>> BulkInsert(List<GenDetailFormObject> input)
        {
            return _mapper.Map<List<GenDetailFormObject>>(await BulkInsert<GenDetailFormObject>(input));
        }

        /// <summary>
        /// Método para actualizar un detalle del formulario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task Update(GenDetailFormObject input)
        {
            // Called only for its side effect: it throws NotFound when the row is missing,
            // inactive or outside the tenant, so BulkUpdate is never reached for such an id.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Método para actualizar un set de detalles del formulario
        /// </summary>
        public async Task BulkUpdate(List<GenDetailFormObject> input)
        {
            // Unlike Update, this path does no existence or tenant check of its own before passing
            // the list on.
            await BulkUpdate<GenDetailFormObject>(input);
        }

        /// <summary>
        /// Método para activar o desactivar un detalle del
        /// formulario por su Id 
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task SetActiveById(int id, bool active)
        {
            // This lookup filters on Id and Eid only, so an inactive row can also be found here
            // to be switched back on.
            var getObjDB = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

            await Active(getObjDB.Id, active);
        }

        /// <summary>
        /// Método para activar o desactivar un detalle del
        /// formulario por su código
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the code must match a row in the current tenant, active
            // or not, or NotFound is thrown before Active runs.
            var getObjDB = (await GetFilteredAsync(x => x.DetailFormCode == code && x.Eid == _global.Eid)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

            await Active(getObjDB.Id, active);
        }

        /// <summary>
        /// Método para obtener todos los detalles del formulario
        /// por el idFormulario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<List<GenDetailFormObject>> GetAllByIdForm(int idForm)
        {
            var objs = await GetFilteredAsync(x => x.IdForm == idForm && x.Eid == _global.Eid && x.Active);
            // An empty result is treated as an error: a form with no active details raises
            // NotFound instead of returning an empty list.
            if (objs.Any())
            {
                return objs.ToList<GenDetailFormObject>();
            }

            throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Método para obtener todos los detalles del formulario
        /// completos por el idFormulario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<List<ViewGenDetailFormObject>> GetAllFullByIdForm(int idForm)
        {
            // Same rule as GetAllByIdForm: the full view of a form with no active details raises
            // NotFound rather than returning an empty list.
            var objs = await GetViewFilteredAsync(x => x.IdForm == idForm && x.Eid == _global.Eid && x.Active);
            if (objs.Any())
            {
                return objs.ToList<ViewGenDetailFormObject>();
            }

            throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion Casting

        #region SP

        /// <summary>
        /// Método para obtener los detalles del formulario
        /// dependientes por su idFormulario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<List<GenDetailFormObject>> GetDependentsByIdForm(int idForm)
        {
            // FormattableStringFactory keeps the {0}..{3} placeholders as a format plus separate
            // arguments; the values are passed through Execute rather than being joined into the
            // SQL text here. The order must match the procedure's parameter order: form id, user,
            // Eid, Uid.
            var objs = await base.Execute<GenDetailForm>(FormattableStringFactory.Create(
             "EXEC _GetDetallesFormularioDependientesByIdFormulario {0}, {1}, {2}, {3}",
             idForm, _global.IdUser, _global.Eid, _global.Uid
            ));

            // No dependents is reported as NotFound, while GetDependentFiltersByIdForm below
            // returns an empty list in the same case.
            if (objs.Count > 0)
            {
                return _mapper.Map<List<GenDetailFormObject>>(objs);
            }

            throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task BulkInsert2(List<GenDetailFormObject> input)
        {
            // The whole list goes as one table-valued parameter; its column layout from
            // ToDataTable has to match the database type dbo.typ_gen_detalleFormulario, or the
            // call fails.
            var insertedItems = await ExecuteSP("_BulkInsertDetalleFormulario",
                new SqlParameter("@DetallesFormulario", SqlDbType.Structured)
                {
                    SqlDbType = SqlDbType.Structured,
                    TypeName = "dbo.typ_gen_detalleFormulario",
                    Value = input.ToDataTable()
                },
                new SqlParameter("@IdUsuario", _global.IdUser),
                new SqlParameter("@Eid", _global.Eid),
                new SqlParameter("@Uid", _global.Uid)
            );

            // Success means the count returned by the procedure equals the input count exactly.
            // With an empty input, a count of 0 passes. Any other count throws, but rows the
            // procedure has already written are not undone here.
            if(insertedItems == input.Count)
            {
                return;
            }

            throw new ApiException(StatusCodeEnum.BadRequest, "Some items were not created");
        }

        public async Task BulkUpdate2(List<GenDetailFormObject> input)
        {
            var insertedItems = await ExecuteSP("_BulkUpdateDetalleFormulario",
                new SqlParameter("@DetallesFormulario", SqlDbType.Structured)
                {
                    SqlDbType = SqlDbType.Structured,
                    TypeName = "dbo.typ_gen_detalleFormulario",
                    Value = input.ToDataTable()
                },
                new SqlParameter("@IdUsuario", _global.IdUser),
                new SqlParameter("@Eid", _global.Eid),
                new SqlParameter("@Uid", _global.Uid)
            );

            // The variable name says inserted, but this holds the count the update procedure
            // returns; it must equal the input count, or BadRequest is thrown.
            if(insertedItems == input.Count)
            {
                return;
            }

            throw new ApiException(StatusCodeEnum.BadRequest, "Some items were not updated");
        }

        /// <summary>
        /// Método para obtener los filtros dependientes
        /// de un formulario por su Id
        /// </summary>
        public async Task<List<GetDependentFiltersByIdFormResponse>> GetDependentFiltersByIdForm(int idForm)
        {
            // Unlike GetDependentsByIdForm, an empty result is mapped and returned as an empty
            // list.
            var objs = await base.Execute<DependentFilter>(FormattableStringFactory.Create(
                "EXEC [_GetFiltrosDependientesByIdFormulario] {0}, {1}, {2}, {3}",
                idForm, _global.IdUser, _global.Eid, _global.Uid
            ));

            return _mapper.Map<List<GetDependentFiltersByIdFormResponse>>(objs);
        }

        /// <summary>
        /// Método para obtener valores de llaves foraneas
        /// de un detalle del formulario por su Id
        /// </summary>
        public async Task<List<GetForeignValuesByIdDetailFormResponse>> GetForeignValuesByIdDetailForm(int id, int idObject)
        {
            // The arguments go in a different order from this method's own parameters: idObject
            // comes first, then the detail form id, so swapping them here would change what the
            // procedure receives.
            var objs = await base.Execute<IdFieldWithIdValue>(FormattableStringFactory.Create(
                "EXEC [_GetForeignValuesByIdDetalleFormulario] {0}, {1}, {2}, {3}, {4}",
                idObject, id, _global.IdUser, _global.Eid, _global.Uid
            ));

            return _mapper.Map<List<GetForeignValuesByIdDetailFormResponse>>(objs);
        }
        #endregion SP
    }
}
