using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service for home-page blocks. The base repository is typed with the table entity, the full
    /// view and the reduced view, which the Get, GetFull and GetBase methods read respectively.
    /// </summary>
    public class BlockHomeService : BaseRepository<GuiBlockHome, ViewGuiBlockHome, ViewGuiBlockHomeBase, CYDEVEXContext>
    {
        #region dependencies constructor
        private readonly ILogger<BlockHomeService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        #endregion

        /// <summary>
        /// The context and global are also handed to the base repository, which runs the filtered
        /// and bulk operations used below.
        /// </summary>
        public BlockHomeService(ILogger<BlockHomeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here so the fields are never null for the life of the
            // service.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _context = context ?? throw new System.ArgumentNullException(nameof(context));
            _global = global ?? throw new System.ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// Obtiene un objeto GuiBlockHome por su id.
        /// </summary>
        /// <param name="id">El id del objeto GuiBlockHome.</param>
        /// <returns>El objeto GuiBlockHome con el id especificado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto GuiBlockHome con el id especificado.</exception>
        public async Task<GuiBlockHomeObject> GetById(int id)
        {
            // Every single-record lookup filters by the current tenant's Eid and by Active, so a
            // block of another tenant reads the same as a missing one.
            var guiBlockHomes = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            // Only the first match is returned; if several rows match, the others are ignored.
            return guiBlockHomes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene un objeto ViewGuiBlockHome completo por su id.
        /// </summary>
        /// <param name="id">El id del objeto ViewGuiBlockHome.</param>
        /// <returns>El objeto ViewGuiBlockHome con el id especificado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto ViewGuiBlockHome con el id especificado.</exception>
        public async Task<ViewGuiBlockHomeObject> GetFullById(int id)
        {
            // Full-view variant of GetById with the same tenant and Active filter and the same 404
            // rule.
            var viewGuiBlockHomes = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return viewGuiBlockHomes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene un objeto ViewGuiBlockHomeBaseObject por su id.
        /// </summary>
        /// <param name="id">El id del objeto ViewGuiBlockHomeBaseObject.</param>
        /// <returns>El objeto ViewGuiBlockHomeBaseObject con el id especificado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto ViewGuiBlockHomeBaseObject con el id especificado.</exception>
        public async Task<ViewGuiBlockHomeBaseObject> GetBaseById(int id)
        {
            // Reduced-view variant of GetById with the same tenant and Active filter and the same
            // 404 rule.
            var viewGuiBlockHomeBaseObjects = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

            return viewGuiBlockHomeBaseObjects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene un conjunto de objetos GuiBlockHomeObject basado en una lista de IDs.
        /// </summary>
        /// <param name="ids">Una lista de IDs de objetos.</param>
        /// <returns>Un conjunto de objetos GuiBlockHomeObject.</returns>
        public Task<List<GuiBlockHomeObject>> GetSetByIds(List<int> ids)
        {
            var guiBlockHomes = _context.Set<GuiBlockHome>();
            // The join yields one row for each matching id in the list, so a repeated id returns
            // the same block more than once. An empty list gives an empty result. Rows of other
            // tenants or inactive rows are dropped even when their id is listed.
            var compResult = (from blockHome in guiBlockHomes
                              join idsObject in ids on blockHome.Id equals idsObject
                              where blockHome.Eid == _global.Eid && blockHome.Active
                              select blockHome).AsEnumerable();

            // The query is only run when the mapper enumerates compResult, so the database work
            // happens synchronously here and the returned task is already completed.
            return Task.FromResult(_mapper.Map<List<GuiBlockHomeObject>>(compResult));
        }

        /// <summary>
        /// Obtiene un conjunto de objetos de la vista ViewGuiBlockHome basados en una lista de IDs.
        /// </summary>
        /// <param name="ids">La lista de IDs.</param>
        /// <returns>Un conjunto de objetos de la vista ViewGuiBlockHome.</returns>
        public Task<List<ViewGuiBlockHomeObject>> GetFullSetByIds(List<int> ids)
        {
            var guiBlockHomes = _context.Set<ViewGuiBlockHome>();
            // Same join and filters as GetSetByIds, run against the full view; repeated ids give
            // repeated entries.
            var compResult = (from blockHome in guiBlockHomes
                              join idsObject in ids on blockHome.Id equals idsObject
                              where blockHome.Eid == _global.Eid && blockHome.Active
                              select blockHome).AsEnumerable();

            return Task.FromResult(_mapper.Map<List<ViewGuiBlockHomeObject>>(compResult));
        }

        /// <summary>
        /// Obtiene un conjunto de objetos ViewGuiBlockHomeBase a partir de una lista de IDs.
        /// </summary>
        /// <param name="ids">Una lista de IDs.</param>
        /// <returns>Un conjunto de objetos ViewGuiBlockHomeBase.</returns>
        public Task<List<ViewGuiBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var guiBlockHomes = _context.Set<ViewGuiBlockHomeBase>();
            // Same join and filters as GetSetByIds, run against the reduced base view.
            var compResult = (from blockHome in guiBlockHomes
                              join idsObject in ids on blockHome.Id equals idsObject
                              where blockHome.Eid == _global.Eid && blockHome.Active
                              select blockHome).AsEnumerable();

            return Task.FromResult(_mapper.Map<List<ViewGuiBlockHomeBaseObject>>(compResult));
        }

        /// <summary>
        /// Obtiene un objeto GuiBlockHome por su código.
        /// </summary>
        /// <param name="code">El código del objeto GuiBlockHome.</param>
        /// <returns>El objeto GuiBlockHome correspondiente al código especificado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto GuiBlockHome con el código especificado.</exception>
        public async Task<GuiBlockHomeObject> GetByCode(string code)
        {
            // Codes are compared for exact equality within the current tenant; if more than one
            // active block shares a code, the first returned one wins.
            var guiBlockHomes = await GetFilteredAsync(x => x.BlockHomeCode == code && x.Eid == _global.Eid && x.Active);

            return guiBlockHomes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene un objeto ViewGuiBlockHome completo por su código.
        /// </summary>
        /// <param name="code">El código del objeto ViewGuiBlockHome.</param>
        /// <returns>El objeto ViewGuiBlockHome correspondiente al código especificado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto ViewGuiBlockHome con el código especificado.</exception>
        public async Task<ViewGuiBlockHomeObject> GetFullByCode(string code)
        {
            // Full-view variant of GetByCode; same filter and 404 rule.
            var viewGuiBlockHomes = await GetViewFilteredAsync(x => x.BlockHomeCode == code && x.Eid == _global.Eid && x.Active);

            return viewGuiBlockHomes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene un objeto ViewGuiBlockHomeBaseObject basado en el código dado.
        /// </summary>
        /// <param name="code">El código del objeto ViewGuiBlockHomeBaseObject.</param>
        /// <returns>El objeto ViewGuiBlockHomeBaseObject correspondiente al código dado.</returns>
        /// <exception cref="ApiException">Se lanza cuando no se encuentra ningún objeto ViewGuiBlockHomeBaseObject con el código dado.</exception>
        public async Task<ViewGuiBlockHomeBaseObject> GetBaseByCode(string code)
        {
            // Reduced-view variant of GetByCode; same filter and 404 rule.
            var viewGuiBlockHomeBaseObjects = await GetViewBaseFilteredAsync(x => x.BlockHomeCode == code && x.Eid == _global.Eid && x.Active);

            return viewGuiBlockHomeBaseObjects.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Obtiene todos los objetos GuiBlockHome.
        /// </summary>
        /// <returns>Una lista de objetos GuiBlockHomeObject.</returns>
        public async Task<List<GuiBlockHomeObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The base method takes spName and foreignValue before cmmKeyword, so the argument
            // order differs from this method's own signature; keep them in this order when
            // editing.
            return _mapper.Map<List<GuiBlockHomeObject>>(await GetAllData<GuiBlockHome>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Obtiene todos los objetos GuiBlockHome como una lista de ViewGuiBlockHomeObject.
        /// </summary>
        /// <returns>Una tarea que representa la operación asincrónica. El resultado de la tarea es una lista de objetos ViewGuiBlockHomeObject.</returns>
        public async Task<List<ViewGuiBlockHomeObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same argument reordering as GetAll, reading from the full view.
            return _mapper.Map<List<ViewGuiBlockHomeObject>>(await GetAllData<ViewGuiBlockHome>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Obtiene todos los objetos GuiBlockHomeBase.
        /// </summary>
        /// <returns>Una lista de objetos GuiBlockHomeBaseObject.</returns>
        public async Task<List<ViewGuiBlockHomeBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same argument reordering as GetAll, reading from the reduced base view.
            return _mapper.Map<List<ViewGuiBlockHomeBaseObject>>(await GetAllData<ViewGuiBlockHomeBase>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Inserta un nuevo objeto <see cref="GuiBlockHomeObject"/>.
        /// </summary>
        /// <param name="input">El objeto <see cref="GuiBlockHomeObject"/> a insertar.</param>
        /// <returns>El objeto insertado.</returns>
        /// <exception cref="ApiException">Se produce una excepción si ocurre un error durante la inserción.</exception>
        public async Task<GuiBlockHomeObject> Insert(GuiBlockHomeObject input)
        {
            // The single insert reuses the bulk path with a one-item list, so both share the same
            // mapping and persistence rules.
            var blockHomes = await BulkInsert(new List<GuiBlockHomeObject> { input });

            // If the bulk insert returns no rows, the caller gets a 400 ApiException rather than
            // null.
            return blockHomes.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GuiBlockHomeObject>> BulkInsert(List<GuiBlockHomeObject> input)
        {
            // Calls the generic base overload with an explicit type argument; without it the call
            // would resolve to this method again.
            return _mapper.Map<List<GuiBlockHomeObject>>(await BulkInsert<GuiBlockHomeObject>(input));
        }

        /// <summary>
        /// Actualiza un objeto GuiBlockHomeObject en la base de datos.
        /// </summary>
        /// <param name="input">El objeto GuiBlockHomeObject a actualizar.</param>
        /// <returns>Una tarea que representa la operación asincrónica.</returns>
        public async Task Update(GuiBlockHomeObject input)
        {
            // Update first loads the block through GetById, so an id that is missing, belongs to
            // another tenant or is inactive throws a 404 ApiException and nothing is written.
            await GetById(input.Id);

            await BulkUpdate(new List<GuiBlockHomeObject> { input });
        }

        /// <summary>
        /// Realiza operaciones de actualización en bloque en la base de datos.
        /// </summary>
        /// <param name="input">Lista de objetos GuiBlockHomeObject que se desean actualizar en la base de datos.</param>
        /// <returns>Una tarea que representa la operación asíncrona.</returns>
        public async Task BulkUpdate(List<GuiBlockHomeObject> input)
        {
            // Explicit type argument selects the generic base overload instead of recursing into
            // this method.
            await BulkUpdate<GuiBlockHomeObject>(input);
        }

        /// <summary>
        /// Activa o desactiva un bloque de inicio mediante su identificador.
        /// </summary>
        /// <param name="id">El identificador del bloque de inicio.</param>
        /// <param name="active">Indica si se debe activar o desactivar el bloque de inicio.</param>
        public async Task SetActiveById(int id, bool active)
        {
            // Lookup is limited to this tenant, active or not; otherwise a 404 ApiException is
            // thrown before Active is called.
            var blockHome = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(blockHome.Id, active);
        }

        /// <summary>
        /// Activa o desactiva un bloque de inicio por su código.
        /// </summary>
        /// <param name="code">El código del bloque de inicio.</param>
        /// <param name="active">Indica si se debe activar o desactivar el bloque de inicio.</param>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById, but matched by code; the Id of the first match
            // for this tenant is the one that gets toggled.
            var blockHome = (await GetFilteredAsync(x => x.BlockHomeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(blockHome.Id, active);
        }
    }
}
