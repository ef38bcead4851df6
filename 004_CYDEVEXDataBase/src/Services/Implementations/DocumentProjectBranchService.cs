/*
 * Handles reads, inserts, updates and active-flag changes for document project branch records,
 * scoped to the tenant id in the injected Global. Single-record reads filter by id, tenant and
 * Active through the base repository and turn no match into a NotFound ApiException. Set reads
 * join a table or view against the caller's id list and map the rows with AutoMapper. Each read
 * comes in three shapes: the entity, a full view and a base view. Insert and Update wrap one
 * record in a list and call the bulk methods, so single and bulk writes share one path.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility;
namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The base repository is given the same context and Global instances this class keeps, so its
/// filtered reads and bulk writes run against the same data and tenant value used in the queries
/// written here.
/// </summary>
public  class  DocumentProjectBranchService: BaseRepository<DocDocumentProjectBranch,ViewDocDocumentProjectBranch,ViewDocDocumentProjectBranchBase,CYDEVEXContext>
{
	private readonly ILogger<DocumentProjectBranchService> _logger;
	private readonly CYDEVEXContext _context;
	/// <summary>
	/// Supplies Eid, the tenant id compared in every filter this class writes itself.
	/// </summary>
	private readonly Global _global;
	private readonly IMapper _mapper;
	/// <summary>
	/// The base constructor runs before these null checks, so it receives context and global
	/// unchecked. A missing dependency still fails here at construction rather than on a later
	/// call.
	/// </summary>
	public DocumentProjectBranchService(ILogger<DocumentProjectBranchService> logger, CYDEVEXContext context, Global global,IMapper  mapper) : base(context, global)
	{
		this._logger = logger ?? throw new  ArgumentNullException(nameof(logger));
		this._context = context ?? throw new ArgumentNullException(nameof(context));
		this._global = global ?? throw new ArgumentNullException(nameof(global));
		this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
	}


	#region GET
        /// <summary>
        /// Only an active record of the current tenant counts. A record of another tenant or an
        /// inactive one gets the same NotFound as a missing id.
        /// </summary>
        public async Task<DocDocumentProjectBranchObject> GetById(int id)
        {
            var query = await this.GetFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid &&
                                                 x.Active);
            var response = query.FirstOrDefault();
            if (response == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return response;
        }

        /// <summary>
        /// Same tenant and active filter as GetById, read from the full view. No match throws
        /// NotFound.
        /// </summary>
        public async Task<ViewDocDocumentProjectBranchObject> GetFullById(int id)
        {
            var query = await this.GetViewFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid &&
                                                 x.Active);
            var response = query.FirstOrDefault();
            if (response == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return response;
        }
	    /// <summary>
	    /// Same tenant and active filter as GetById, read from the base view. No match throws
	    /// NotFound.
	    /// </summary>
	    public async Task<ViewDocDocumentProjectBranchBaseObject> GetBaseById(int id)
        {
            var query = await this.GetViewBaseFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid &&
                                                 x.Active);
            var response = query.FirstOrDefault();
            if (response == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return response;
        }


	        /// <summary>
	        /// Unlike GetById, an id that is missing, inactive or of another tenant is left out of
	        /// the result instead of throwing. An empty id list gives an empty list. Because the
	        /// query is a join over the list, an id listed twice matches the same row twice; for
	        /// example, ids [5, 5] return record 5 two times.
	        /// </summary>
	        public Task<List<DocDocumentProjectBranchObject>> GetSetByIds(List<int> ids)
        {
            // Nothing runs here. The query executes when the mapper enumerates it, so the work
            // happens synchronously before Task.FromResult wraps the list.
            var query = (from documentProjectBranch in this._context.Set<DocDocumentProjectBranch>().AsNoTracking()
                from idsObject in ids
                where documentProjectBranch.Id == idsObject
                where documentProjectBranch.Eid == _global.Eid && documentProjectBranch.Active
                select documentProjectBranch);
            return Task.FromResult(_mapper.Map<List<DocDocumentProjectBranchObject>>(query));
        }

	    /// <summary>
	    /// Same join, filter and duplicate behaviour as GetSetByIds, read from the full view.
	    /// </summary>
	    public Task<List<ViewDocDocumentProjectBranchObject>> GetFullSetByIds(List<int> ids)
        {
            var query = (from documentProjectBranch in this._context.Set<ViewDocDocumentProjectBranch>().AsNoTracking()
                from idsObject in ids
                where documentProjectBranch.Id == idsObject
                where documentProjectBranch.Eid == _global.Eid && documentProjectBranch.Active
                select documentProjectBranch);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectBranchObject>>(query));
        }

	    /// <summary>
	    /// Same join, filter and duplicate behaviour as GetSetByIds, read from the base view.
	    /// </summary>
	    public Task<List<ViewDocDocumentProjectBranchBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = (from documentProjectBranch in this._context.Set<ViewDocDocumentProjectBranchBase>().AsNoTracking()
                from idsObject in ids
                where documentProjectBranch.Id == idsObject
                where documentProjectBranch.Eid == _global.Eid && documentProjectBranch.Active
                select documentProjectBranch);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectBranchBaseObject>>(query));
        }



        
         /// <summary>
         /// All filtering, including any tenant scope, is left to GetAllData; this method only maps
         /// the rows. The arguments are passed in a different order than they are declared here:
         /// spName, foreignValue, then cmmKeyword.
         /// </summary>
         public async Task<List<DocDocumentProjectBranchObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var query = await GetAllData<DocDocumentProjectBranch>(spName, foreignValue,cmmKeyword);
            return _mapper.Map<List<DocDocumentProjectBranchObject>>(query);

        }
   	     /// <summary>
   	     /// Same as GetAll, read from the full view.
   	     /// </summary>
   	     public async Task<List<ViewDocDocumentProjectBranchObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var query = await GetAllData<ViewDocDocumentProjectBranch>(spName, foreignValue,cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectBranchObject>>(query);

        }
 		/// <summary>
 		/// Same as GetAll, read from the base view.
 		/// </summary>
 		public async Task<List<ViewDocDocumentProjectBranchBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var query = await GetAllData<ViewDocDocumentProjectBranchBase>(spName, foreignValue,cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectBranchBaseObject>>(query);

        }

        #endregion
        #region CREATE
         /// <summary>
         /// The record goes through the bulk path as a one-element list. An empty result from it is
         /// reported as BadRequest.
         /// </summary>
         public async Task<DocDocumentProjectBranchObject> Insert(DocDocumentProjectBranchObject input)
        {
            var query = await BulkInsert(new List<DocDocumentProjectBranchObject> { input});
            var response = query.FirstOrDefault();
            if (response == null) throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
            return response;
        }

   
        /// <summary>
        /// The explicit type argument calls the base class's generic BulkInsert rather than this
        /// overload, so the call does not recurse. The result is mapped back to object form.
        /// </summary>
        public async Task<List<DocDocumentProjectBranchObject>> BulkInsert(List<DocDocumentProjectBranchObject> input)
        {
            var query = await this.BulkInsert<DocDocumentProjectBranchObject>(input);
            return _mapper.Map<List<DocDocumentProjectBranchObject>>(query);
        }

   
        #endregion
        #region UPDATE

   
        /// <summary>
        /// The GetById call is there for its check: it throws NotFound unless the id is an
        /// active record of the current tenant, and then nothing is written.
        /// </summary>
        public async Task Update(DocDocumentProjectBranchObject input)
        {
            var documentProjectBranch = await GetById(input.Id);
            // The values written come entirely from input, not from the record fetched above.
            await this.BulkUpdate(new List<DocDocumentProjectBranchObject> { input});
        }

    
        /// <summary>
        /// As with BulkInsert, the type argument directs the call to the base generic method, so
        /// this overload does not call itself.
        /// </summary>
        public async Task BulkUpdate(List<DocDocumentProjectBranchObject> input)
        {
            await this.BulkUpdate<DocDocumentProjectBranchObject>(input);
        }

    
        /// <summary>
        /// The lookup finds records of the current tenant whether active or not, so an inactive
        /// record can be reactivated; an id with no such record throws NotFound before the
        /// flag is touched.
        /// </summary>
        public async Task SetActiveById(int id,bool active)
        {
            var query = await this.GetFilteredAsync(x => x.Id == id &&
                                                 x.Eid == _global.Eid);
            var documentProjectBranch = query.FirstOrDefault();
            if (documentProjectBranch == null) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The flag is set through the base Active method using the Id of the record found,
            // which is the same as the id requested.
            await this.Active(documentProjectBranch.Id,active);
        }

        #endregion
}
