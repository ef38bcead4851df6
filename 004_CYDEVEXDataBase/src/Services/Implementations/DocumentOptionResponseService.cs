using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Serves one kind of record in three shapes: the stored table, the full view and the short
    /// view. Every Get lookup by id only sees active rows of the current tenant.
    /// </summary>
    public class DocumentOptionResponseService : BaseRepository<DocDocumentOptionResponse, ViewDocDocumentOptionResponse, ViewDocDocumentOptionResponseBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentOptionResponseService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DocumentOptionResponseService(
            ILogger<DocumentOptionResponseService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // All four dependencies are required. A missing one fails here at construction instead
            // of later, at first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        ///  Obtiene un documento-opción-respuesta por su ID.
        /// </summary>
        public async Task<DocDocumentOptionResponseObject> GetById(int id)
        {
            // When there is no match, or the row is inactive or belongs to another tenant, this
            // throws not found rather than returning null.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        ///  Obtiene un documento-opción-respuesta de la vista completa por su ID.
        /// </summary>
        public async Task<ViewDocDocumentOptionResponseObject> GetFullById(int id)
        {
            // Uses the same tenant and active rules as GetById, but reads the full view.
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        ///  Obtiene un documento-opción-respuesta de la vista base por su ID.
        /// </summary>
        public async Task<ViewDocDocumentOptionResponseBaseObject> GetBaseById(int id)
        {
            // Uses the same tenant and active rules as GetById, but reads the short view.
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        ///  Obtiene una lista de documentos-opción-respuesta por sus IDs.
        /// </summary>
        public Task<List<DocDocumentOptionResponseObject>> GetSetByIds(List<int> ids)
        {
            // The id list is joined in memory, so each repeat of an id yields the row again. For
            // example, ids {5, 5} gives two copies of row 5. An empty list gives an empty result.
            // Ids that are not found are dropped without an error.
            var result = _context.Set<DocDocumentOptionResponse>()
                .Join(ids, documentOptionResponse => documentOptionResponse.Id, idsObject => idsObject, (documentOptionResponse, idsObject) => new { documentOptionResponse, idsObject })
                .Where(h => h.documentOptionResponse.Eid == _global.Eid && h.documentOptionResponse.Active)
                .Select(h => h.documentOptionResponse);

            // Mapping enumerates the query synchronously, so the rows are already read when the
            // completed task is returned.
            return Task.FromResult(_mapper.Map<List<DocDocumentOptionResponseObject>>(result));
        }

        /// <summary>
        ///  Obtiene una lista de documentos-opción-respuesta de la vista completa por sus IDs.
        /// </summary>
        public Task<List<ViewDocDocumentOptionResponseObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, but against the full view. Repeated ids are
            // returned once per repeat here too.
            var result = _context.Set<ViewDocDocumentOptionResponse>()
                .Join(ids, documentOptionResponse => documentOptionResponse.Id, idsObject => idsObject, (documentOptionResponse, idsObject) => new { documentOptionResponse, idsObject })
                .Where(h => h.documentOptionResponse.Eid == _global.Eid && h.documentOptionResponse.Active)
                .Select(h => h.documentOptionResponse);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentOptionResponseObject>>(result));
        }

        /// <summary>
        ///  Obtiene una lista de documentos-opción-respuesta de la vista base por sus IDs.
        /// </summary>
        public Task<List<ViewDocDocumentOptionResponseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filters as GetSetByIds, but against the short view.
            var result = _context.Set<ViewDocDocumentOptionResponseBase>()
                .Join(ids, documentOptionResponse => documentOptionResponse.Id, idsObject => idsObject, (documentOptionResponse, idsObject) => new { documentOptionResponse, idsObject })
                .Where(h => h.documentOptionResponse.Eid == _global.Eid && h.documentOptionResponse.Active)
                .Select(h => h.documentOptionResponse);

            return Task.FromResult(_mapper.Map<List<ViewDocDocumentOptionResponseBaseObject>>(result));
        }

        /// <summary>
        ///  Obtiene todos los documentos-opción-respuesta, con búsqueda y filtros por procedimiento almacenado.
        /// </summary>
        public async Task<List<DocDocumentOptionResponseObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<DocDocumentOptionResponseObject>>(await GetAllData<DocDocumentOptionResponse>(spName, foreignValue, cmmKeyword));

        /// <summary>
        ///  Obtiene todos los documentos-opción-respuesta desde la vista completa, con búsqueda y filtros por procedimiento almacenado.
        /// </summary>
        public async Task<List<ViewDocDocumentOptionResponseObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDocDocumentOptionResponseObject>>(await GetAllData<ViewDocDocumentOptionResponse>(spName, foreignValue, cmmKeyword));

        /// <summary>
        ///  Obtiene todos los documentos-opción-respuesta desde la vista base, con búsqueda y filtros por procedimiento almacenado.
        /// </summary>
        public async Task<List<ViewDocDocumentOptionResponseBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewDocDocumentOptionResponseBaseObject>>(await GetAllData<ViewDocDocumentOptionResponseBase>(spName, foreignValue, cmmKeyword));

        /// <summary>
        ///  Inserta un nuevo documento-opción-respuesta.
        /// </summary>
        public async Task<DocDocumentOptionResponseObject> Insert(DocDocumentOptionResponseObject input)
        {
            var result = await BulkInsert(new List<DocDocumentOptionResponseObject> { input });
            // The single item goes through the bulk path. If that path returns no rows, the caller
            // gets a bad request instead of null.
            return result.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        ///  Inserta un conjunto de documentos-opción-respuesta.
        /// </summary>
        public async Task<List<DocDocumentOptionResponseObject>> BulkInsert(List<DocDocumentOptionResponseObject> input)
            => _mapper.Map<List<DocDocumentOptionResponseObject>>(await BulkInsert<DocDocumentOptionResponseObject>(input));

        /// <summary>
        ///  Actualiza un documento-opción-respuesta.
        /// </summary>
        public async Task Update(DocDocumentOptionResponseObject input)
        {
            // This check runs before the write. An id that is missing, inactive or in another
            // tenant throws not found, and nothing is updated.
            await GetById(input.Id);
            await BulkUpdate(new List<DocDocumentOptionResponseObject> { input });
        }

        /// <summary>
        ///  Actualiza un conjunto de documentos-opción-respuesta.
        /// </summary>
        public async Task BulkUpdate(List<DocDocumentOptionResponseObject> input)
            => await BulkUpdate<DocDocumentOptionResponseObject>(input);

        /// <summary>
        ///  Actualiza el estado de un documento-opción-respuesta.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var documentOptionResponse = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // This lookup ignores the active flag, so a row of the current tenant can be switched
            // off or back on. A missing id or a row of another tenant throws not found.
            await Active(documentOptionResponse.Id, active);
        }
    }
}
