/*
 * Reads and writes profile subtype document records in three shapes: the table entity, a full view
 * and a base view, each mapped by AutoMapper to its own object type. Single-record reads call the
 * inherited filtered queries, restrict them to the organisation held in _global.Eid, and turn an
 * empty result into a NotFound ApiException. Set reads join the table or view directly against the
 * caller's id list. List reads pass their arguments to the inherited GetAllData. Writes go through
 * the inherited bulk methods, and Update and SetActiveById look the record up first so a foreign
 * id fails before anything is written.
 */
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments tell BaseRepository which table entity, full view, base view and
    /// context to use for the inherited filtered reads, GetAllData, bulk writes and Active.
    /// </summary>
    public class ProfileSubtypeDocumentService :
        BaseRepository<SegProfileSubtypeDocument, ViewSegProfileSubtypeDocument,
            ViewSegProfileSubtypeDocumentBase, CYDEVEXContext>
    {
        private readonly ILogger<ProfileSubtypeDocumentService> _logger;

        /// <summary>
        /// The context also goes to the base constructor; this copy serves the direct
        /// Set&lt;T&gt;() queries in the set reads.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the organisation id that the id-based reads and SetActiveById compare each
        /// record against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;


        /// <summary>
        /// Null checks run only after the base constructor has already received context and global.
        /// </summary>
        public ProfileSubtypeDocumentService(ILogger<ProfileSubtypeDocumentService> logger, CYDEVEXContext context,
            Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<SegProfileSubtypeDocumentObject> GetById(int id)
        {
            // Organisation and active filters sit in the predicate so a record from another
            // organisation, or a switched-off one, reads as NotFound rather than as found.
            var profileSubtypeDocument = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            var enumerable = profileSubtypeDocument.ToList();
            return enumerable.FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegProfileSubtypeDocumentObject> GetFullById(int id)
        {
            // Same rule as GetById, applied to the full view; a missing row throws NotFound.
            var profileSubtypeDocument = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid

                                                                         && x.Active);
            var enumerable = profileSubtypeDocument.ToList();
            return enumerable.FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegProfileSubtypeDocumentBaseObject> GetBaseById(int id)
        {
            // Same organisation and active rule, applied to the base view.
            var profileSubtypeDocument = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid &&
                                                                             x.Active);
            var enumerable = profileSubtypeDocument.ToList();
            return enumerable.FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Inner join against the given ids, so ids that are missing, inactive or in another
        /// organisation are dropped without error and the list can be shorter than ids. A repeated
        /// id matches once per occurrence: ids [3, 3, 9] with 9 inactive yields record 3 twice. An
        /// empty ids list yields an empty list.
        /// </summary>
        public Task<List<SegProfileSubtypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            var documentTypeDocuments = _context.Set<SegProfileSubtypeDocument>()
                .Join(ids, profileSubtypeDocument => profileSubtypeDocument.Id, idsObject => idsObject,
                    (profileSubtypeDocument, idsObject) => new { profileSubtypeDocument, idsObject })
                .Where(x => x.profileSubtypeDocument.Eid == _global.Eid && x.profileSubtypeDocument.Active)
                .Select(x => x.profileSubtypeDocument);

            // The query runs synchronously while the mapper enumerates it; Task.FromResult only
            // wraps the finished list.
            return Task.FromResult(_mapper.Map<List<SegProfileSubtypeDocumentObject>>(documentTypeDocuments));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, against the full view.
        /// </summary>
        public Task<List<ViewSegProfileSubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            var documentTypeDocuments = _context.Set<ViewSegProfileSubtypeDocument>()
                .Join(ids, profileSubtypeDocument => profileSubtypeDocument.Id, idsObject => idsObject,
                    (profileSubtypeDocument, idsObject) => new { profileSubtypeDocument, idsObject })
                .Where(x => x.profileSubtypeDocument.Eid == _global.Eid && x.profileSubtypeDocument.Active)
                .Select(x => x.profileSubtypeDocument);

            return Task.FromResult(_mapper.Map<List<ViewSegProfileSubtypeDocumentObject>>(documentTypeDocuments));
        }

        /// <summary>
        /// Same join and filter as GetSetByIds, against the base view.
        /// </summary>
        public Task<List<ViewSegProfileSubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var documentTypeDocuments = _context.Set<ViewSegProfileSubtypeDocumentBase>()
                .Join(ids, profileSubtypeDocument => profileSubtypeDocument.Id, idsObject => idsObject,
                    (profileSubtypeDocument, idsObject) => new { profileSubtypeDocument, idsObject })
                .Where(x => x.profileSubtypeDocument.Eid == _global.Eid && x.profileSubtypeDocument.Active)
                .Select(x => x.profileSubtypeDocument);

            return Task.FromResult(_mapper.Map<List<ViewSegProfileSubtypeDocumentBaseObject>>(documentTypeDocuments));
        }

        /// <summary>
        /// The keyword comes first here but last in the GetAllData call, so reordering parameters
        /// means changing both places; any filtering on these values happens in GetAllData, not
        /// here.
        /// </summary>
        public async Task<List<SegProfileSubtypeDocumentObject>> GetAll(
            string? cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<SegProfileSubtypeDocumentObject>>(
                await GetAllData<SegProfileSubtypeDocument>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Same delegation as GetAll, over the full view.
        /// </summary>
        public async Task<List<ViewSegProfileSubtypeDocumentObject>> GetAllFull(
            string? cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegProfileSubtypeDocumentObject>>(
                await GetAllData<ViewSegProfileSubtypeDocument>(spName, foreignValue, cmmKeyword));
        }
        
        /// <summary>
        /// Same delegation as GetAll, over the base view.
        /// </summary>
        public async Task<List<ViewSegProfileSubtypeDocumentBaseObject>> GetAllBase(
            string? cmmKeyword,
            string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewSegProfileSubtypeDocumentBaseObject>>(
                await GetAllData<ViewSegProfileSubtypeDocumentBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<SegProfileSubtypeDocumentObject> Insert(
            SegProfileSubtypeDocumentObject input)
        {
            // Inserts through the bulk path with a one-item list; an empty result means the insert
            // gave back no row and is reported as BadRequest.
            var result = await BulkInsert([input]);

            return result.FirstOrDefault() ??
                   throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Passes the object list to the inherited generic BulkInsert and maps what it returns back
        /// to object form; Insert resolves to this overload.
        /// </summary>
        public async Task<List<SegProfileSubtypeDocumentObject>> BulkInsert(
            List<SegProfileSubtypeDocumentObject> input)
        {
            return _mapper.Map<List<SegProfileSubtypeDocumentObject>>(
                await BulkInsert<SegProfileSubtypeDocumentObject>(input));
        }

        public async Task Update(SegProfileSubtypeDocumentObject input)
        {
            // Existence check only: the update goes ahead just when the id belongs to the current
            // organisation and is active, otherwise GetById throws NotFound and nothing is
            // written.
            _ = await GetById(input.Id);
            // The existence check and the write are separate calls, and the write sends a one-item
            // list.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Runs no organisation or active check of its own; the NotFound check lives in Update.
        /// </summary>
        public async Task BulkUpdate(List<SegProfileSubtypeDocumentObject> input)
        {
            await BulkUpdate<SegProfileSubtypeDocumentObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Looks the record up within the current organisation, whether active or not, so an id
            // outside it ends in NotFound before the flag changes, and a record that is off can
            // be switched back on through this method.
            var profileSubtypeDocument = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                         ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the id of the record found, so the flag change only goes ahead after the
            // organisation check above has passed.
            await Active(profileSubtypeDocument.Id, active);
        }
    }
}
