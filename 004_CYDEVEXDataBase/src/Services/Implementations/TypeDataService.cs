/*
 * Provides lookup, insert and update for TypeData records with no tenant or Active filtering. The
 * same entity type fills all three BaseRepository slots, and each query matches on id or code
 * alone. A single read that finds nothing throws ApiException NotFound. Writes go through the base
 * class's single-row AddAsync and UpdateAsync, and a null result from either becomes BadRequest.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class TypeDataService : BaseRepository<
        TypeData,
        TypeData,
        TypeData,
        CYDEVEXContext>
    {
        private readonly ILogger<TypeDataService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public TypeDataService(
            ILogger<TypeDataService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Unique object

        public async Task<TypeDataObject> GetById(int id)
        {
            // Only the id is matched, so a row is visible regardless of tenant or active state.
            var data = (await GetFilteredAsync(x =>
                x.Id == id))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Object set

        /// <summary>
        /// The query is enumerated synchronously inside the mapper and wrapped in a completed task.
        /// Ids without a row are omitted, and an empty list gives an empty result.
        /// </summary>
        public Task<List<TypeDataObject>> GetSetByIds(List<int> ids) =>
            Task.FromResult(
                _mapper.Map<List<TypeDataObject>>(
                    from typeData in _context.Set<TypeData>()
                            join idsObject in ids on typeData.Id equals idsObject
                            select typeData));

        #endregion

        #region Unique object by code

        public async Task<TypeDataObject> GetByCode(string code)
        {
            // Because nothing here enforces uniqueness, the first row with a matching code wins.
            var data = (await GetFilteredAsync(x =>
                x.TypeDataCode == code))
                .FirstOrDefault();

            return data ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Object list

        public async Task<List<TypeDataObject>> GetAll()
        {
            return _mapper.Map<List<TypeDataObject>>(await GetAllAsync());
        }

        #endregion

        #region Insert

        public async Task<TypeDataObject> Insert(TypeDataObject input)
        {
            // The input is mapped to the entity before AddAsync. A null result is reported as
            // BadRequest rather than returned.
            TypeDataObject result = await AddAsync(_mapper.Map<TypeData>(input));
            return result ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        #endregion

        #region Update

        public async Task Update(TypeDataObject input)
        {
            // GetById is called only for its NotFound throw, so updating an unknown id fails
            // before UpdateAsync runs.
            await GetById(input.Id);

            TypeDataObject result = await UpdateAsync(_mapper.Map<TypeData>(input));
            if (result == null)
            {
                throw new ApiException(StatusCodeEnum.BadRequest);
            }
        }

        #endregion
    }
}
