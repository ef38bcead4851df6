/*
 * Read-only lookups of list-price records, all routed to DataBaseRepository with the "list-price"
 * key. Results come in three shapes: CatListPriceObject, the Full view ViewCatListPriceObject and
 * the Base view ViewCatListPriceBaseObject. Single-record methods, by id or by code, share one
 * rule: a null result throws ApiException with NotFound unless nullable is true, and then null is
 * returned to the caller. The set methods skip the repository for an empty id list, and the GetAll
 * methods forward an optional keyword. The constructor stores the fields once and nothing later
 * changes them, so calls need no particular order.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class ListPriceService : IListPriceService
    {
        private readonly ILogger<ListPriceService> _logger;
        protected readonly IMapper _mapper;

        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Every injected argument is null-checked, so a misconfigured container fails when this
        /// service is built.
        /// </summary>
        public ListPriceService(ILogger<ListPriceService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // If the options wrapper is null, the ?. yields null and the throw fires. The same
            // happens when the DataBase section is null, and in both cases projectSettingsOptions
            // is named as the argument.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<CatListPriceObject> GetById(int id, bool nullable = false)
        {
            // Non-positive ids are treated as missing without querying. For example, id -3 throws
            // NotFound when nullable is false and returns null when it is true.
            CatListPriceObject item = id > 0 ? await _dataBaseRepository.GetById<CatListPriceObject>("list-price", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewCatListPriceObject> GetFullById(int id, bool nullable = false)
        {
            // The id guard and NotFound rule match GetById, but the repository's GetFullById
            // supplies the Full view.
            ViewCatListPriceObject item = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatListPriceObject>("list-price", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewCatListPriceBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard, with GetBaseById supplying the Base view.
            ViewCatListPriceBaseObject item = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatListPriceBaseObject>("list-price", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<CatListPriceObject>> GetSetByIds(List<int> ids)
        {
            // With no ids, a new empty list is returned and the repository is not called. A null
            // list is not accepted, since Count is read before anything else.
            List<CatListPriceObject> items = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatListPriceObject>("list-price", ids) : new List<CatListPriceObject>();
            return items;
        }
        public async Task<List<ViewCatListPriceObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewCatListPriceObject> items = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatListPriceObject>("list-price", ids) : new List<ViewCatListPriceObject>();
            return items;
        }
        public async Task<List<ViewCatListPriceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewCatListPriceBaseObject> items = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatListPriceBaseObject>("list-price", ids) : new List<ViewCatListPriceBaseObject>();
            return items;
        }
        /// <summary>
        /// The code is not validated here: whatever string arrives, null included, goes to the
        /// repository, and only a null result is handled.
        /// </summary>
        public async Task<CatListPriceObject> GetByCode(string code, bool nullable = false)
        {
            CatListPriceObject item = await _dataBaseRepository.GetByCode<CatListPriceObject>("list-price", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewCatListPriceObject> GetFullByCode(string code, bool nullable = false)
        {
            // Null-or-throw as in GetByCode, for the Full view.
            ViewCatListPriceObject item = await _dataBaseRepository.GetFullByCode<ViewCatListPriceObject>("list-price", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewCatListPriceBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewCatListPriceBaseObject item = await _dataBaseRepository.GetBaseByCode<ViewCatListPriceBaseObject>("list-price", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<CatListPriceObject>> GetAll(string cmmKeyword = null)
        {
            // A null keyword is the default and is forwarded unchanged, and the list the
            // repository gives back is returned directly.
            List<CatListPriceObject> items = await _dataBaseRepository.GetAll<CatListPriceObject>("list-price", cmmKeyword);
            return items;
        }
        public async Task<List<ViewCatListPriceObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewCatListPriceObject> items = await _dataBaseRepository.GetAllFull<ViewCatListPriceObject>("list-price", cmmKeyword);
            return items;
        }
        public async Task<List<ViewCatListPriceBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewCatListPriceBaseObject> items = await _dataBaseRepository.GetAllBase<ViewCatListPriceBaseObject>("list-price", cmmKeyword);
            return items;
        }
    }
}
