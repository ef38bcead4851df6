/*
 * Reads and writes signature contact records through an inherited generic repository, with
 * AutoMapper turning entities and views into object models. Each record can be read in three
 * shapes: the table entity, a full view and a base view. Reads by id, code or id list are limited
 * to the current tenant's Eid and to active rows. Single lookups throw a NotFound ApiException on
 * no match, while list lookups return whatever matches. Inserts and updates go through the base
 * bulk methods, and activation changes look the row up in the tenant first, then call the base
 * Active method.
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
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The generic arguments give the table entity, its full view, its base view and the context
    /// that the inherited methods used below (GetFilteredAsync, GetViewFilteredAsync, GetAllData,
    /// BulkInsert, Active and the others) work on.
    /// </summary>
    public class SignatureContactService : BaseRepository<GenSignatureContact, ViewGenSignatureContact, ViewGenSignatureContactBase, CYDEVEXContext>
    {
        private readonly ILogger<SignatureContactService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies the Eid that every tenant filter in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;
        public SignatureContactService(ILogger<SignatureContactService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GetBy...
        /// <summary>
        /// Every GetBy lookup is limited to the current tenant's Eid and to active rows. A row in
        /// another tenant or an inactive row is reported as NotFound, the same as a missing one.
        /// </summary>
        public async Task<GenSignatureContactObject> GetById(int id)
            => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Same id, tenant and active filter as GetById, but it reads the full view shape.
        /// </summary>
        public async Task<ViewGenSignatureContactObject> GetFullById(int id)
            => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Same filter again, this time against the base view shape.
        /// </summary>
        public async Task<ViewGenSignatureContactBaseObject> GetBaseById(int id)
            => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        /// <summary>
        /// Join keeps only the rows whose Id appears in ids and yields one pair per match. With ids
        /// [3, 3, 9], where 9 is inactive, the result holds row 3 twice and nothing for 9. Ids that
        /// are missing, inactive or in another tenant are dropped without an error, and an empty
        /// list gives an empty result.
        /// </summary>
        public Task<List<GenSignatureContactObject>> GetSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<GenSignatureContact>();

            // The query is enumerated while mapping, before the task is returned, so the work runs
            // synchronously on the caller's thread.
            return Task.FromResult(
                _mapper.Map<List<GenSignatureContactObject>>(
                    dbSet.Join(
                        ids,
                        (signatureContact) => signatureContact.Id,
                        (idsObject) => idsObject,
                        (signatureContact, idsObject) => new { signatureContact, idsObject }
                    )
                    .Where(h => h.signatureContact.Eid == _global.Eid)
                    .Where(h => h.signatureContact.Active)
                    .Select(h => h.signatureContact))
                );
        }
        
        /// <summary>
        /// Same join and filters as GetSetByIds, but over the full view set.
        /// </summary>
        public Task<List<ViewGenSignatureContactObject>> GetFullSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewGenSignatureContact>();

            return Task.FromResult(
                _mapper.Map<List<ViewGenSignatureContactObject>>(
                    dbSet.Join(
                        ids,
                        (signatureContact) => signatureContact.Id,
                        (idsObject) => idsObject,
                        (signatureContact, idsObject) => new { signatureContact, idsObject }
                    )
                    .Where(h => h.signatureContact.Eid == _global.Eid)
                    .Where(h => h.signatureContact.Active)
                    .Select(h => h.signatureContact))
                );
        }
        
        /// <summary>
        /// Same join and filters as GetSetByIds, but over the base view set.
        /// </summary>
        public Task<List<ViewGenSignatureContactBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dbSet = _context.Set<ViewGenSignatureContactBase>();

            return Task.FromResult(
                _mapper.Map<List<ViewGenSignatureContactBaseObject>>(
                    dbSet.Join(
                        ids,
                        (signatureContact) => signatureContact.Id,
                        (idsObject) => idsObject,
                        (signatureContact, idsObject) => new { signatureContact, idsObject }
                    )
                    .Where(h => h.signatureContact.Eid == _global.Eid)
                    .Where(h => h.signatureContact.Active)
                    .Select(h => h.signatureContact))
                );
        }
        
        /// <summary>
        /// Only the first row returned for the code is used, so a code shared by several active
        /// rows in the tenant yields one of them.
        /// </summary>
        public async Task<GenSignatureContactObject> GetByCode(string code)
            => (await GetFilteredAsync(x => x.SignatureContactCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        public async Task<ViewGenSignatureContactObject> GetFullByCode(string code)
            => (await GetViewFilteredAsync(x => x.SignatureContactCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        public async Task<ViewGenSignatureContactBaseObject> GetBaseByCode(string code)
            => (await GetViewBaseFilteredAsync(x => x.SignatureContactCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        #endregion

        #region GetAll...
        /// <summary>
        /// The arguments are passed to GetAllData in the order spName, foreignValue, cmmKeyword,
        /// not in this method's own order. Any tenant or Active filtering is left to GetAllData.
        /// </summary>
        public async Task<List<GenSignatureContactObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<GenSignatureContactObject>>(
                await base.GetAllData<GenSignatureContact>(spName, foreignValue, cmmKeyword)
            );

        public async Task<List<ViewGenSignatureContactObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewGenSignatureContactObject>>(
                await base.GetAllData<ViewGenSignatureContact>(spName, foreignValue, cmmKeyword)
            );

        public async Task<List<ViewGenSignatureContactBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewGenSignatureContactBaseObject>>(
                await base.GetAllData<ViewGenSignatureContactBase>(spName, foreignValue, cmmKeyword)
            );
        #endregion

        /// <summary>
        /// Wraps the single input in a one-item list and sends it through the bulk path. An empty
        /// result is reported as BadRequest.
        /// </summary>
        public async Task<GenSignatureContactObject> Insert(GenSignatureContactObject input)
            => (await BulkInsert(new List<GenSignatureContactObject> { input })).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

        public async Task<List<GenSignatureContactObject>> BulkInsert(List<GenSignatureContactObject> input)
        {
            // The rows that base.BulkInsert returns are mapped back into object models before they
            // reach the caller.
            List<GenSignatureContactObject> result = _mapper.Map<List<GenSignatureContactObject>>(
                await base.BulkInsert(input)
            );

            return result;
        }

        public async Task Update(GenSignatureContactObject input)
        {
            // GetById throws NotFound before anything is written if the id is missing, belongs to
            // another tenant or is inactive. An inactive record therefore cannot be updated here.
            GenSignatureContactObject inputDb = await GetById(input.Id);

            await BulkUpdate(new List<GenSignatureContactObject> { input });
        }

        /// <summary>
        /// The existence and tenant checks happen only in Update. Callers that use this method
        /// directly bypass them.
        /// </summary>
        public async Task BulkUpdate(List<GenSignatureContactObject> input)
            => await base.BulkUpdate(input);

        public async Task SetActiveById(int id, bool active)
        {
            // Looks up the record in the current tenant whether active or not, so an inactive
            // record can be reactivated.
            GenSignatureContactObject input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            
            // The row was found with no Active filter, so this call can set the flag either way.
            await Active(input.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code lookup matches active and inactive rows, so an inactive record can be found
            // here.
            GenSignatureContactObject input = (await GetFilteredAsync(x => x.SignatureContactCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            
            // Passes the id found through the code lookup, not the code, to the base Active
            // method.
            await Active(input.Id, active);
        }
    }
}
