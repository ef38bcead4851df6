/*
 * Reads, inserts and updates FilterDependent rows through the base repository, and maps them to
 * FilterDependentObject with AutoMapper. None of its queries filter by Eid or by an active flag,
 * so every row in the table is reachable by id.
 */
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Linq.Expressions;
using FluentValidation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Context and global are passed to the base repository and are also captured in fields. Each
    /// dependency is null-checked when the fields are initialized.
    /// </summary>
    public class FilterDependentService(ILogger<FilterDependentService> logger, CYDEVEXContext context, Global global, IMapper mapper) 
        : BaseRepository<FilterDependent, FilterDependent, FilterDependent, CYDEVEXContext>(context, global)
    {
        private readonly ILogger<FilterDependentService> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly CYDEVEXContext _context = context ?? throw new ArgumentNullException(nameof(context));
        private readonly Global _global = global ?? throw new ArgumentNullException(nameof(global));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        
        public async Task<FilterDependentObject> GetById(int id)
        {
            // A missing id becomes ApiException with NotFound rather than a null result.
            return (await GetFilteredAsync(x => x.Id == id)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        
        public Task<List<FilterDependentObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table with the id list: unknown ids drop out and duplicate ids repeat
            // their row. The query runs when the mapper enumerates it, so the task is returned
            // already complete.
            IEnumerable<FilterDependent> result = _context.Set<FilterDependent>()
                .Join(ids, filterDependent => filterDependent.Id, idsObject => idsObject, (filterDependent, idsObject) => filterDependent);

            return Task.FromResult(_mapper.Map<List<FilterDependentObject>>(result));
        }

        public async Task<List<FilterDependentObject>> GetAll()
        {
            return _mapper.Map<List<FilterDependentObject>>(await GetAllAsync());
        }

        public async Task<FilterDependentObject> Insert(FilterDependentObject input)
        {
            // The input is mapped to an entity before AddAsync. A null result from AddAsync
            // becomes ApiException with BadRequest.
            return await AddAsync(_mapper.Map<FilterDependent>(input)) ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task Update(FilterDependentObject input)
        {
            // Throws NotFound before any write when the id does not exist; the fetched object is
            // discarded.
            await GetById(input.Id);
            
            // The UpdateAsync result is only checked for null, which becomes BadRequest, and is
            // then discarded.
            _ = await UpdateAsync(_mapper.Map<FilterDependent>(input)) ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }
    }
}
