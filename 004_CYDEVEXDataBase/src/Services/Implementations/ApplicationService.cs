/*
 * Reads, inserts and updates application records, using the Application entity for all three
 * shapes the base repository takes. Lookups here match on Id or ApplicationCode alone, with no Eid
 * or Active condition, so every stored row is reachable. Single lookups throw NotFound when
 * nothing matches, and writes throw BadRequest when the base call returns null. Update runs
 * GetById first, so a missing id fails before anything is written.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Дастурлар сервиси
    /// </summary>
    public class ApplicationService : BaseRepository<Application,
                                        Application, Application, CYDEVEXContext>
    {
        #region - Ctor -

        /// <summary>
        /// Дастурлар сервиси
        /// </summary>
        public ApplicationService(Microsoft.Extensions.Logging.ILogger<ApplicationService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // A null dependency stops construction with ArgumentNullException naming it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        private readonly Microsoft.Extensions.Logging.ILogger<ApplicationService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        #endregion

        #region - SET . GET -

        /// <summary>
        /// Дастурлар ни ID орқали тўлиқмас олиш
        /// </summary>
        public async Task<ApplicationObject> GetById(int id)
        {
            // No Eid or Active condition applies, so any stored row with this id is returned.
            return (await GetFilteredAsync(x => x.Id == id))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Дастурлар ни Ids орқали Тўлиқ олиш
        /// </summary>
        public Task<List<ApplicationObject>> GetSetByIds(List<int> ids)
        {
            // The join yields one record per matching list entry. Ids [5, 5] return application 5
            // twice, unknown ids are skipped, and an empty list gives an empty list. The query
            // runs synchronously when the mapper enumerates it, before Task.FromResult wraps the
            // list.
            var result = _context.Set<Application>()
                .Join(ids,
                    application => application.Id,
                    idsObject => idsObject,
                    (application, idsObject) => application);

            return Task.FromResult(_mapper.Map<List<ApplicationObject>>(result));
        }

        /// <summary>
        /// Дастурларни Codes орқали тўлиқмас олиш
        /// </summary>
        public async Task<ApplicationObject> GetByCode(string code)
        {
            // If several rows share the code, the first one returned is taken, because no ordering
            // is applied.
            return (await GetFilteredAsync(x => x.ApplicationCode == code))
                                        .FirstOrDefault() ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Дастурлар ни БАРЧАСИНИ тўлиқмас олиш
        /// </summary>
        public async Task<List<ApplicationObject>> GetAll()
        {
            // GetAllAsync is called with no filter, so every row is mapped.
            return _mapper.Map<List<ApplicationObject>>(await GetAllAsync());
        }

        /// <summary>
        /// Дастурлар ни киритиш
        /// </summary>
        public async Task<ApplicationObject> Insert(ApplicationObject input)
        {
            // The input is mapped to the entity before the base add, and a non-null result from
            // AddAsync is returned as it is.
            var result = await AddAsync(_mapper.Map<Application>(input));
            if (result != null)
                return result;

            // A null result from the add is reported as BadRequest.
            throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Дастурлар ни янгилаш
        /// </summary>
        public async Task Update(ApplicationObject input)
        {
            await GetById(input.Id);
            // Whatever the input carries is mapped over the entity. A null result from the update
            // becomes BadRequest.
            var result = await UpdateAsync(_mapper.Map<Application>(input));
            if (result == null)
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest);

        }

        #endregion

    }
}
