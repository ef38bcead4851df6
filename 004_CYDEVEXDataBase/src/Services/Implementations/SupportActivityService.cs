using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Catalogue service for support activities built on the generic repository. Every Get lookup here
    /// filters on Eid == _global.Eid and Active, so one enterprise never sees another's entries and
    /// inactive entries behave as missing. Single lookups throw ApiException 404 when nothing
    /// matches. Set and list lookups return an empty list instead.
    /// </summary>
    public class SupportActivityService : BaseRepository<CatSupportActivity, ViewCatSupportActivity, ViewCatSupportActivityBase, CYDEVEXContext>
    {
        /// <summary>
        /// Logger for this service, checked for null at construction.
        /// </summary>
        private readonly ILogger<SupportActivityService> _logger;
        /// <summary>
        /// Used directly by the GetSet* queries, which join the in-memory id list against the table
        /// or view. Duplicate ids in that list can yield the same row more than once, and an empty
        /// list yields an empty result.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the enterprise of the current query. Every filter in this class compares
        /// against it, and the same instance is passed to the base repository.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Maps entities and views to the *Object types returned to callers, so no tracked entity
        /// leaves this service.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency is checked for null at construction, so a missing registration fails
        /// here rather than at the first query. The same context and global are also handed to the
        /// base repository, which the Get*Filtered, GetAllData, BulkInsert, BulkUpdate and Active
        /// calls use.
        /// </summary>
        public SupportActivityService(ILogger<SupportActivityService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
            => (_logger, _context, _global, _mapper) = (logger ?? throw new ArgumentNullException(nameof(logger)), context ?? throw new ArgumentNullException(nameof(context)), global ?? throw new ArgumentNullException(nameof(global)), mapper ?? throw new ArgumentNullException(nameof(mapper)));

        #region GetById

        /// <summary>
        /// Retrieves a Cat Support Activity by its ID. 
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="id">The ID of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<CatSupportActivityObject> GetById(int id) =>
            (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Retrieves a Full Cat Support Activity by its ID. A Full Cat Support Activity contains entities from its foreign keys.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="id">The ID of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<ViewCatSupportActivityObject> GetFullById(int id) =>
            (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Retrieves a Base Full Cat Support Activity by its ID. A Base Full Cat Support Activity contains entities from its foreign keys with base models.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="id">The ID of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<ViewCatSupportActivityBaseObject> GetBaseById(int id) =>
            (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        #endregion

        #region GetSetById

        /// <summary>
        /// Retrieves a set of Cat Support Activities based on their IDs.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active
        ///
        /// This only gets its direct query con not retrieve related data
        /// </summary>
        /// <param name="ids">The IDs of the Cat Support Activities.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public Task<List<CatSupportActivityObject>> GetSetByIds(List<int> ids) =>
            Task.FromResult(_mapper.Map<List<CatSupportActivityObject>>(
                from supportActivity in _context.Set<CatSupportActivity>()
                join idsObject in ids on supportActivity.Id equals idsObject
                where supportActivity.Eid == _global.Eid && supportActivity.Active
                select supportActivity));

        /// <summary>
        /// Asynchronously retrieves a set of full Cat Support Activity objects based on the given IDs.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active.
        /// </summary>
        /// <param name="ids">The IDs of the Cat Support Activity objects to retrieve.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the retrieved Cat Support Activity objects.</returns>
        public Task<List<ViewCatSupportActivityObject>> GetFullSetByIds(List<int> ids) =>
            Task.FromResult(_mapper.Map<List<ViewCatSupportActivityObject>>(
                from supportActivity in _context.Set<ViewCatSupportActivity>()
                join idsObject in ids on supportActivity.Id equals idsObject
                where supportActivity.Eid == _global.Eid && supportActivity.Active
                select supportActivity));

        /// <summary>
        /// Asynchronously retrieves a set of Base Full Cat Support Activity based on the given IDs.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active.
        /// </summary>
        /// <param name="ids">The IDs of the Cat Support Activity objects to retrieve.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the retrieved Cat Support Activity objects.</returns>
        public Task<List<ViewCatSupportActivityBaseObject>> GetBaseSetByIds(List<int> ids) =>
            Task.FromResult(_mapper.Map<List<ViewCatSupportActivityBaseObject>>(
                from supportActivity in _context.Set<ViewCatSupportActivityBase>()
                join idsObject in ids on supportActivity.Id equals idsObject
                where supportActivity.Eid == _global.Eid && supportActivity.Active
                select supportActivity));
        #endregion

        #region GetByCode

        /// <summary>
        /// Retrieves a Cat Support Activity by its Code. 
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="code">The Code of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<CatSupportActivityObject> GetByCode(string code) =>
            (await GetFilteredAsync(x => x.SupportActivityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);


        /// <summary>
        /// Retrieves a Full Cat Support Activity by its Code. A Full Cat Support Activity contains entities from its foreign keys.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="code">The Code of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<ViewCatSupportActivityObject> GetFullByCode(string code) =>
            (await GetViewFilteredAsync(x => x.SupportActivityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Retrieves a Base Full Cat Support Activity by its Code. A Base Full Cat Support Activity contains entities from its foreign keys with base models.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the object returned is part of the enterprise that is doing the query.
        /// If the Cat Support Activity does not exist, an exception is thrown.
        /// </summary>
        /// <param name="code">The Code of the Cat Support Activity.</param>
        /// <returns>The requested Cat Support Activity object.</returns>
        /// <exception cref="ApiException">Thrown when the Cat Support Activity is not found.</exception>
        public async Task<ViewCatSupportActivityBaseObject> GetBaseByCode(string code) =>
            (await GetViewBaseFilteredAsync(x => x.SupportActivityCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        #endregion

        #region GetAll

        /// <summary>
        /// Asynchronously retrieves all available Cat Support Activity objects based on the provided parameters.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active.
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common filtering.</param>
        /// <param name="spName">The name of the stored procedure (optional).</param>
        /// <param name="foreignValue">The foreign value for filtering (optional).</param>
        /// <returns>A task that represents the asynchronous operation, containing the list of Cat Support Activity objects.</returns>
        public async Task<List<CatSupportActivityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
            _mapper.Map<List<CatSupportActivityObject>>(await GetAllData<CatSupportActivity>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Asynchronously retrieves all available Full Cat Support Activity objects based on the provided parameters.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active.
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common filtering.</param>
        /// <param name="spName">The name of the stored procedure (optional).</param>
        /// <param name="foreignValue">The foreign value for filtering (optional).</param>
        /// <returns>A task that represents the asynchronous operation, containing the list of Cat Support Activity objects.</returns>
        public async Task<List<ViewCatSupportActivityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
            _mapper.Map<List<ViewCatSupportActivityObject>>(await GetAllData<ViewCatSupportActivity>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Asynchronously retrieves all available Base Full Cat Support Activity objects based on the provided parameters.
        /// The returned values are NOT your typical Entity Framework entity since they don't have tracking state
        /// This method also checks that the objects returned are part of the enterprise that is doing the query.
        /// Also only returns those that are active.
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common filtering.</param>
        /// <param name="spName">The name of the stored procedure (optional).</param>
        /// <param name="foreignValue">The foreign value for filtering (optional).</param>
        /// <returns>A task that represents the asynchronous operation, containing the list of Cat Support Activity objects.</returns>
        public async Task<List<ViewCatSupportActivityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null) =>
            _mapper.Map<List<ViewCatSupportActivityBaseObject>>(await GetAllData<ViewCatSupportActivityBase>(spName, foreignValue, cmmKeyword));

        #endregion

        #region Insert

        /// <summary>
        /// Inserts a single Cat Support Activity object into the database.
        /// </summary>
        /// <param name="input">The Cat Support Activity object to be inserted.</param>
        /// <returns>The inserted Cat Support Activity object.</returns>
        public async Task<CatSupportActivityObject> Insert(CatSupportActivityObject input) =>
            (await BulkInsert([input])).FirstOrDefault() ??
            throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

        /// <summary>
        /// Inserts multiple Cat Support Activity objects into the database in bulk.
        /// </summary>
        /// <param name="input">The list of Cat Support Activity objects to be inserted.</param>
        /// <returns>The list of inserted Cat Support Activity objects.</returns>
        public async Task<List<CatSupportActivityObject>> BulkInsert(List<CatSupportActivityObject> input) =>
            _mapper.Map<List<CatSupportActivityObject>>(await base.BulkInsert(input));

        #endregion

        /// <summary>
        /// Updates a Cat Support Activity asynchronously.
        /// </summary>
        /// <param name="input">The input containing the updated Cat Support Activity details.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public async Task Update(CatSupportActivityObject input)
        {
            //Gets the original just to know that it is the same enterprise
            await GetById(input.Id);
            // The GetById call above must come first. It throws 404 unless input.Id names an
            // active entry of the current enterprise, and only then is the input handed to
            // BulkUpdate. Its result is discarded because the call serves only as that check.
            await BulkUpdate([input]);
        }

        /// <summary>
        /// Performs a bulk update of Cat Support Activity objects.
        /// </summary>
        /// <param name="input">The list of Cat Support Activity objects to update.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task BulkUpdate(List<CatSupportActivityObject> input) => await base.BulkUpdate(input);

        #region SetActive

        /// <summary>
        /// Activates or deactivates a specific entity by its ID.
        /// </summary>
        /// <param name="id">The ID of the entity.</param>
        /// <param name="active">A boolean value indicating whether to activate or deactivate the entity.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task SetActiveById(int id, bool active)
        {
            //Gets the original just to know that it is the same enterprise
            var supportActivity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // This lookup finds entries of the caller's enterprise, active or not. A missing id or
            // another enterprise's id throws the 404 here, and Active is
            // never reached. The Id passed on is the one read back, not the raw argument.
            await Active(supportActivity.Id, active);
        }

        /// <summary>
        /// Activates or deactivates a specific entity by its Code.
        /// </summary>
        /// <param name="code">The Code of the entity.</param>
        /// <param name="active">A boolean value indicating whether to activate or deactivate the entity.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task SetActiveByCode(string code, bool active)
        {
            //Gets the original just to know that it is the same enterprise
            var supportActivity = (await GetFilteredAsync(x => x.SupportActivityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ??
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // This lookup applies the enterprise filter but not the active one, so an unknown code
            // or a code of another enterprise throws 404 before Active runs. Active is
            // keyed by the Id found, not by the code, so the code is only used for this lookup.
            await Active(supportActivity.Id, active);
        }

        #endregion
    }
}
