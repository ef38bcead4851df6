/*
 * Reads and writes form records for the current tenant through the generic repository base. Single
 * lookups by id or code load one of three shapes: the form entity, a full view or a base view.
 * They turn an empty result into a NotFound ApiException instead of returning null. Set lookups
 * and list calls map whatever rows come back. Inserts and updates go through the bulk helpers of
 * the base class, and the active flag is changed only after the form has been loaded. The
 * remaining calls run stored procedures that receive the tenant and user values held in _global.
 * Those results are mapped with AutoMapper into transverse response models.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Objects;
using System.Data;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Form data service. Every lookup is limited to the current tenant (_global.Eid) and, for
    /// direct queries other than those of SetActiveById and SetActiveByCode, to active rows, so
    /// forms from other tenants or inactive ones behave as not found.
    /// </summary>
    public class FormService : BaseRepository<GenForm, ViewGenForm, ViewGenFormBase, CYDEVEXContext>
    {
        #region Attributes

        private readonly ILogger<FormService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion Attributes

        #region Constructor

        /// <summary>
        /// Each dependency is checked for null when the service is built, so a wiring error fails
        /// here and not at the first query. The context and global values also go to the base
        /// repository, which uses the same tenant.
        /// </summary>
        public FormService(ILogger<FormService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #endregion Constructor

        #region Get

        public async Task<GenFormObject> GetById(int id)
        {
            // FirstOrDefault plus the throw turns an empty result into NotFound. Callers never
            // receive null, and many methods below call this only to get that check.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }


        /// <summary>
        /// This method and GetBaseById repeat the filter of GetById on the two view shapes. They
        /// return the same form as a full view or as a reduced base view.
        /// </summary>
        public async Task<ViewGenFormObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenFormBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        #endregion Get

        #region GetByIds

        /// <summary>
        /// Ids that do not exist, belong to another tenant or are inactive are left out of the list
        /// without an error. Mapping the query runs it, so the Task is already complete when
        /// returned.
        /// </summary>
        public Task<List<GenFormObject>> GetSetByIds(List<int> ids)
        {
            IEnumerable<GenForm> result = from form in _context.Set<GenForm>()
                                          join idsObject in ids on form.Id equals idsObject
                                          where form.Eid == _global.Eid && form.Active
                                          select form;

            return Task.FromResult(_mapper.Map<List<GenFormObject>>(result));
        }

        public Task<List<ViewGenFormObject>> GetFullSetByIds(List<int> ids)
        {
            IEnumerable<ViewGenForm> result = from form in _context.Set<ViewGenForm>()
                                              join idsObject in ids on form.Id equals idsObject
                                              where form.Eid == _global.Eid && form.Active
                                              select form;

            return Task.FromResult(_mapper.Map<List<ViewGenFormObject>>(result));
        }

        public Task<List<ViewGenFormBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewGenFormBase> result = from form in _context.Set<ViewGenFormBase>()
                                                  join idsObject in ids on form.Id equals idsObject
                                                  where form.Eid == _global.Eid && form.Active
                                                  select form;

            return Task.FromResult(_mapper.Map<List<ViewGenFormBaseObject>>(result));
        }

         #endregion GetByIds

        #region GetByCode

        /// <summary>
        /// The code is compared for equality within the tenant's active forms. If several rows
        /// match, only the first one is returned.
        /// </summary>
        public async Task<GenFormObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.FormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }


        public async Task<ViewGenFormObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.FormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenFormBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.FormCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        #endregion GetByCode

        #region GetAll

        /// <summary>
        /// The keyword, stored procedure name and foreign value are passed to the base GetAllData
        /// in a different order than they are declared here. The optional name and value stay null
        /// unless given.
        /// </summary>
        public async Task<List<GenFormObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<GenFormObject>>(await GetAllData<GenForm>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGenFormObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenFormObject>>(await GetAllData<ViewGenForm>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGenFormBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenFormBaseObject>>(await GetAllData<ViewGenFormBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion GetAll

        #region Insert

        public async Task<GenFormObject> Insert(GenFormObject input)
        {
            // Wrapping the single item in a list reuses the bulk path. An empty result from it is
            // reported as BadRequest, not as null.
            return (await BulkInsert(new List<GenFormObject> { input })).FirstOrDefault()
                ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument selects the generic BulkInsert of the base class rather than
        /// this method. The rows it returns are then mapped back to GenFormObject.
        /// </summary>
        public async Task<List<GenFormObject>> BulkInsert(List<GenFormObject> input)
        {
            return _mapper.Map<List<GenFormObject>>(await BulkInsert<GenFormObject>(input));
        }

        #endregion Insert

        #region Update

        public async Task Update(GenFormObject input)
        {
            // This throws NotFound before anything is written, so an update can only target an
            // active form of the current tenant.
            await GetById(input.Id);

            // The existence check and the write are separate calls, so the row is checked first
            // and written afterwards.
            await BulkUpdate(new List<GenFormObject> { input });
        }

        /// <summary>
        /// Unlike Update, this method runs no per-item NotFound check before handing the list to
        /// the base BulkUpdate.
        /// </summary>
        public async Task BulkUpdate(List<GenFormObject> input)
        {
            await BulkUpdate<GenFormObject>(input);
        }

        #endregion Update

        #region Active

        /// <summary>
        /// The lookup leaves out the Active filter that GetById uses. An inactive form can
        /// therefore be found here and switched back on.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            // The id is taken from the loaded form, so a missing or foreign id fails here with
            // NotFound before the active flag is changed.
            var obj = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            await Active(obj.Id, active);
        }

        /// <summary>
        /// Resolves the code to a form id within the tenant, including inactive forms, and then
        /// sets the flag the same way as SetActiveById.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var obj = (await GetFilteredAsync(x => x.FormCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            await Active(obj.Id, active);
        }

        #endregion Active

        #region StorePrecedures

        /// <summary>
        /// The id is passed to the procedure together with the user, profile, tenant and uid values
        /// from _global. No GetById check runs first, unlike in GetSummaryObjectForm.
        /// </summary>
        public async Task DeactivateFormById(int id)
        {
            await Execute($"EXEC _DeactivateFormulario {id}, {_global.IdUser}, {_global.IdProfile}, {_global.Eid}, {_global.Uid}");
        }

        /// <summary>
        /// GetById is called only for its NotFound check, so a missing or inactive form fails
        /// before the procedure runs. Its returned object is discarded.
        /// </summary>
        public async Task<GetSummaryObjectFormResponse> GetSummaryObjectForm(int id)
        {
            await GetById(id);

            // The summary rows are read for the form id, the tenant and the uid. They are then
            // mapped one for one into the response's Summary list.
            List<Summary> summaryList = await Execute<Summary>($"EXEC [_GetSummaryByIdFormulario] {id}, {_global.Eid}, {_global.Uid}");

            GetSummaryObjectFormResponse result = new()
            {
                Summary = _mapper.Map<List<Transverse.Models.Endpoints.DataBase.Form.SummaryGSOFR>>(summaryList),
            };

            return result;
        }

        #region _Get_formulario_genealogy_desc

        /// <summary>
        /// Runs the descendant genealogy procedure for the form, scoped to the current user and
        /// tenant. The requested form and its sub-forms come back as one flat list.
        /// </summary>
        public async Task<List<GenFormObject>> GetFormAndSubFormsById(int id)
        {
            List<GenForm> result = await Execute<GenForm>($"EXEC [_Get_formulario_genealogy_desc] {id}, {_global.IdUser}, {_global.Eid}, {_global.Uid}");

            // If the requested form is not among the returned rows, the call counts as NotFound,
            // even when other rows came back.
            if (!result.Any(x => x.Id == id)) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            return _mapper.Map<List<GenFormObject>>(result);
        }

        #endregion _Get_formulario_genealogy_desc

        #region _Get_FormByFunctionalityAndIdObject

        public async Task<GenFormObject> GetByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            // The procedure receives the functionality id, the object id, the current user and the
            // tenant, but no uid.
            List<GenForm> result = await Execute<GenForm>($"EXEC [_GetFormByFunctionalityAndIdObject] {idFunctionality}, {idObject}, {_global.IdUser}, {_global.Eid}");

            // An empty result becomes NotFound. When several rows come back, only the first is
            // mapped.
            if(result.Count == 0) throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);

            // The count check above guarantees at least one row at this point, so FirstOrDefault
            // does not yield null here.
            return _mapper.Map<GenFormObject>(result.FirstOrDefault());
        }

        #endregion _Get_FormByFunctionalityAndIdObject

        #region _GetMainValuesByForm

        /// <summary>
        /// The ids are sent as one table-valued parameter instead of one value each. The procedure
        /// returns the main values for those ids within the given form.
        /// </summary>
        public async Task<GetMainValuesByFormResponse> GetMainValuesByForm(int idForm, List<int> ids)
        {
            // The parameter names and the dbo.typ_ids type name must match what the procedure
            // declares. ToDataTable("Id") builds a one-column table whose column name must fit
            // that table type.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@Ids", SqlDbType.Structured) { SqlDbType = SqlDbType.Structured, TypeName = "dbo.typ_ids", Value = ids.ToDataTable("Id") },
                new SqlParameter("@IdForm", idForm),
                new SqlParameter("@IdUsuario", _global.IdUser),
                new SqlParameter("@Eid", _global.Eid)
            };

            // No NotFound check is made here. If no rows come back, the response simply carries an
            // empty Values list.
            List<MainData> mainData = await ExecuteSPRow<MainData>("_GetMainValuesByForm", parameters);

            GetMainValuesByFormResponse result = new()
            {
                Values = _mapper.Map<List<ValueGMVBIF>>(mainData)
            };


            return result;
        }

        #endregion _GetMainValuesByForm

        #endregion StorePrecedures
    }
}
