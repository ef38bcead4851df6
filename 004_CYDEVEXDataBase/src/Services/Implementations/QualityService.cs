using AutoMapper;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class QualityService : BaseRepository<ProQuality, ViewProQuality, ViewProQualityBase, CYDEVEXContext>
    {
        private readonly ILogger<QualityService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public QualityService(
            ILogger<QualityService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The base constructor has already received context and global before these checks
            // run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /*Get methods obtain its respective object based on a unique specific identifier*/
        public async Task<ProQualityObject> GetById(int id)
        {
            // A record from another company or an inactive one is treated exactly like a missing
            // id and raises NotFound.
            var specificStructure = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        public async Task<ViewProQualityObject> GetFullById(int id)
        {
            var specificStructure = (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        public async Task<ViewProQualityBaseObject> GetBaseById(int id)
        {
            var specificStructure = (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        /*GetSetByIds methods returns an object override with basic structure, return List if check rutine give mor than one */
        public Task<List<ProQualityObject>> GetSetByIds(List<int> ids)
        {
            // Join against the in-memory id list returns one row per matching pair, so a
            // duplicated id returns its record twice. Ids that match nothing, or match a record of
            // another company or an inactive one, are dropped without a NotFound error. An empty
            // list gives an empty result.
            var objectSet = _context.Set<ProQuality>()
                .Join(ids, quality => quality.Id, idsObject => idsObject, (quality, idsObject) => new { quality, idsObject })
                .Where(h => h.quality.Eid == _global.Eid && h.quality.Active)
                .Select(h => h.quality);

            // The mapper enumerates the query here, synchronously, so the work is already done
            // when the task is returned.
            return Task.FromResult(_mapper.Map<List<ProQualityObject>>(objectSet));
        }

        public Task<List<ViewProQualityObject>> GetFullSetByIds(List<int> ids)
        {
            var objectSet = _context.Set<ViewProQuality>()
                .Join(ids, quality => quality.Id, idsObject => idsObject, (quality, idsObject) => new { quality, idsObject })
                .Where(h => h.quality.Eid == _global.Eid && h.quality.Active)
                .Select(h => h.quality);

            return Task.FromResult(_mapper.Map<List<ViewProQualityObject>>(objectSet));
        }

        public Task<List<ViewProQualityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var objectSet = _context.Set<ViewProQualityBase>()
                .Join(ids, quality => quality.Id, idsObject => idsObject, (quality, idsObject) => new { quality, idsObject })
                .Where(h => h.quality.Eid == _global.Eid && h.quality.Active)
                .Select(h => h.quality);

            return Task.FromResult(_mapper.Map<List<ViewProQualityBaseObject>>(objectSet));
        }

        /*Get methods obtain its respective object based on a unique description combination identifier*/
        public async Task<ProQualityObject> GetByCode(string code)
        {
            // If several active records of the company share a code, the first row returned is
            // used. No ordering is applied, so which one wins is not fixed.
            var specificStructure = (await GetFilteredAsync(x => x.QualityCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        public async Task<ViewProQualityObject> GetFullByCode(string code)
        {
            var specificStructure = (await GetViewFilteredAsync(x => x.QualityCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        public async Task<ViewProQualityBaseObject> GetBaseByCode(string code)
        {
            var specificStructure = (await GetViewBaseFilteredAsync(x => x.QualityCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return specificStructure;
        }

        /*GetAll methods returns a list, override with differente object result*/
        public async Task<List<ProQualityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // Company, keyword and optional stored procedure filtering are all left to GetAllData.
            // This method only maps the result.
            return _mapper.Map<List<ProQualityObject>>(
                await GetAllData<ProQuality>(spName, foreignValue, cmmKeyword)
                );
        }

        public async Task<List<ViewProQualityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewProQualityObject>>(
                await GetAllData<ViewProQuality>(spName, foreignValue, cmmKeyword)
                );
        }

        public async Task<List<ViewProQualityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewProQualityBaseObject>>(
                await GetAllData<ViewProQualityBase>(spName, foreignValue, cmmKeyword)
                );
        }

        /*Insert methods return an object based on base one but return a list if any rutine gives more than on on the same info*/
        public async Task<ProQualityObject> Insert(ProQualityObject input)
        {
            // The single insert goes through the bulk path as a one-element list. An empty result
            // from it is reported as BadRequest.
            var newObject = (await BulkInsert([input]))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

            return newObject;
        }

        public async Task<List<ProQualityObject>> BulkInsert(List<ProQualityObject> input)
        {
            // The result of the base insert is mapped again into the object type, so callers get
            // the stored values rather than their input instances.
            var newObjectSet = _mapper.Map<List<ProQualityObject>>(
                    await base.BulkInsert(input)
                );

            return newObjectSet;
        }

        /*Update methods must check that the given code actually returns an existing object, also that it could update in the table*/
        public async Task Update(ProQualityObject input)
        {
            // BulkUpdate does no existence check of its own. This lookup throws NotFound first, so
            // an update only goes ahead for an active record of the current company.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<ProQualityObject> input)
        {
            await base.BulkUpdate(input);
        }

        /*Set status methods enable or disable the record */
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds records of the current company whether active or not, so an
            // inactive record can be enabled again; a missing id is reported as NotFound.
            var update = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid))
                .FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(update.Id, active);
            return;
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code lookup resolves the code to an id first, because Active works by id, and it
            // applies the same company rule, whether the record is active or not.
            var update = (await GetFilteredAsync(x => x.QualityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(update.Id, active);
            return;
        }
    }
}
