/*
 * Read-only lookups of loan records through DataBaseRepository under the "loan" key. Each lookup
 * can return EquLoanObject, the Full view ViewEquLoanObject or the Base view
 * ViewEquLoanBaseObject. Lookups of one record, by id or by code, throw ApiException with NotFound
 * when nothing comes back, unless nullable is true, which makes them return null instead. Lookups
 * of many records return a new empty list for an empty id list without querying, and the GetAll
 * methods pass an optional keyword through. All fields are readonly and set once in the
 * constructor, so the methods carry no state from one call to the next.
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
    public class LoanService : ILoanService
    {
        private readonly ILogger<LoanService> _logger;
        protected readonly IMapper _mapper;

        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Null dependencies are rejected at construction with ArgumentNullException naming the
        /// missing argument.
        /// </summary>
        public LoanService(ILogger<LoanService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // A null options object short-circuits through ?. into the throw, as does a null
            // DataBase section, and either way the error names projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<EquLoanObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or less is never sent to the repository. GetById(0) throws NotFound,
            // and GetById(0, true) returns null.
            EquLoanObject item = id > 0 ? await _dataBaseRepository.GetById<EquLoanObject>("loan", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewEquLoanObject> GetFullById(int id, bool nullable = false)
        {
            // Mirrors GetById's guard and NotFound rule, reading the Full view through
            // GetFullById.
            ViewEquLoanObject item = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquLoanObject>("loan", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewEquLoanBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Mirrors the same guard for the Base view through GetBaseById.
            ViewEquLoanBaseObject item = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquLoanBaseObject>("loan", id) : null;
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<EquLoanObject>> GetSetByIds(List<int> ids)
        {
            // For an empty list, a new empty list comes back without a query. The list must be
            // non-null, because its Count is read first.
            List<EquLoanObject> items = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquLoanObject>("loan", ids) : new List<EquLoanObject>();
            return items;
        }
        public async Task<List<ViewEquLoanObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewEquLoanObject> items = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquLoanObject>("loan", ids) : new List<ViewEquLoanObject>();
            return items;
        }
        public async Task<List<ViewEquLoanBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewEquLoanBaseObject> items = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquLoanBaseObject>("loan", ids) : new List<ViewEquLoanBaseObject>();
            return items;
        }
        public async Task<EquLoanObject> GetByCode(string code, bool nullable = false)
        {
            // No check is made on the code before the repository call, so a null or empty code is
            // passed along, and only the result decides between returning and throwing.
            EquLoanObject item = await _dataBaseRepository.GetByCode<EquLoanObject>("loan", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewEquLoanObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same rule as GetByCode, for the Full view.
            ViewEquLoanObject item = await _dataBaseRepository.GetFullByCode<ViewEquLoanObject>("loan", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<ViewEquLoanBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewEquLoanBaseObject item = await _dataBaseRepository.GetBaseByCode<ViewEquLoanBaseObject>("loan", code);
            if (item == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return item;
        }
        public async Task<List<EquLoanObject>> GetAll(string cmmKeyword = null)
        {
            // The optional keyword, null by default, is forwarded as given, and the repository's
            // list is returned as is.
            List<EquLoanObject> items = await _dataBaseRepository.GetAll<EquLoanObject>("loan", cmmKeyword);
            return items;
        }
        public async Task<List<ViewEquLoanObject>> GetAllFull(string cmmKeyword = null)
        {
            List<ViewEquLoanObject> items = await _dataBaseRepository.GetAllFull<ViewEquLoanObject>("loan", cmmKeyword);
            return items;
        }
        public async Task<List<ViewEquLoanBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            List<ViewEquLoanBaseObject> items = await _dataBaseRepository.GetAllBase<ViewEquLoanBaseObject>("loan", cmmKeyword);
            return items;
        }
    }
}
