/*
 * Reads system integrate records from DataBaseRepository under the resource key
 * "system-integrate". Results come back as SynSystemIntegrateObject or as one of its two view
 * shapes, ViewSynSystemIntegrateObject and ViewSynSystemIntegrateBaseObject. Callers pick a shape
 * and a lookup path: by id, by a list of ids, by code, or all records filtered by an optional
 * keyword. Single lookups turn a missing record into ApiException NotFound unless nullable is
 * true, while the list lookups raise no NotFound themselves. Nothing is cached, so every call
 * reaches the repository except the guarded non-positive-id and empty-list cases.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using AutoMapper;

using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;

using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Repository;

using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class SystemIntegrateService : ISystemIntegrateService
    {
        private readonly ILogger<SystemIntegrateService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Dependencies are checked in parameter order, so when several are null the exception
        /// names the first missing one: logger, then mapper, then repository.
        /// </summary>
        public SystemIntegrateService(ILogger<SystemIntegrateService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only the IOptions wrapper itself is checked for null. A missing CYDEVEXMicroservices
            // section fails with NullReferenceException, not ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// A non-positive id skips the repository call. With nullable false, GetById(-1) throws
        /// NotFound just as an unknown id such as 999 would, and with nullable true both return
        /// null.
        /// </summary>
        public async Task<SynSystemIntegrateObject> GetById(int id, bool nullable = false)
        {
            SynSystemIntegrateObject? result = id > 0
                ? await _dataBaseRepository.GetById<SynSystemIntegrateObject>("system-integrate", id)
                : null;
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }
        
        /// <summary>
        /// Uses the same guard as GetById, but returns the ViewSynSystemIntegrateObject shape from
        /// GetFullById.
        /// </summary>
        public async Task<ViewSynSystemIntegrateObject> GetFullById(int id, bool nullable = false)
        {
            ViewSynSystemIntegrateObject? result = id > 0
                ? await _dataBaseRepository.GetFullById<ViewSynSystemIntegrateObject>("system-integrate", id)
                : null;
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }

        /// <summary>
        /// Uses the same guard again, returning the ViewSynSystemIntegrateBaseObject shape.
        /// </summary>
        public async Task<ViewSynSystemIntegrateBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewSynSystemIntegrateBaseObject? result = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewSynSystemIntegrateBaseObject>("system-integrate", id)
                : null;
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }


        /// <summary>
        /// Because the method reads ids.Count, the list itself must not be null. An empty list
        /// returns a new empty list and never queries, while a non-empty one is forwarded without
        /// filtering.
        /// </summary>
        public async Task<List<SynSystemIntegrateObject>> GetSetByIds(List<int> ids)
        {
            List<SynSystemIntegrateObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<SynSystemIntegrateObject>("system-integrate", ids)
                : new List<SynSystemIntegrateObject>();
            return result;
        }

        /// <summary>
        /// Applies the same empty-list shortcut, returning the ViewSynSystemIntegrateObject shape.
        /// </summary>
        public async Task<List<ViewSynSystemIntegrateObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewSynSystemIntegrateObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewSynSystemIntegrateObject>("system-integrate", ids)
                : new List<ViewSynSystemIntegrateObject>();
            return result;
        }

        /// <summary>
        /// Applies the same empty-list shortcut, returning the ViewSynSystemIntegrateBaseObject
        /// shape.
        /// </summary>
        public async Task<List<ViewSynSystemIntegrateBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewSynSystemIntegrateBaseObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewSynSystemIntegrateBaseObject>("system-integrate", ids)
                : new List<ViewSynSystemIntegrateBaseObject>();
            return result;
        }



        /// <summary>
        /// The code string is neither checked nor normalised here, so case, whitespace and null
        /// handling are left to the repository. A null result becomes NotFound only when nullable
        /// is false.
        /// </summary>
        public async Task<SynSystemIntegrateObject> GetByCode(string code, bool nullable = false)
        {
            SynSystemIntegrateObject? result = await _dataBaseRepository.GetByCode<SynSystemIntegrateObject>("system-integrate", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }                        
        }

        /// <summary>
        /// Follows the same unchecked code lookup, returning the ViewSynSystemIntegrateObject
        /// shape.
        /// </summary>
        public async Task<ViewSynSystemIntegrateObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewSynSystemIntegrateObject? result = await _dataBaseRepository.GetFullByCode<ViewSynSystemIntegrateObject>("system-integrate", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }                        
        }

        /// <summary>
        /// Follows the same unchecked code lookup, returning the ViewSynSystemIntegrateBaseObject
        /// shape.
        /// </summary>
        public async Task<ViewSynSystemIntegrateBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewSynSystemIntegrateBaseObject? result = await _dataBaseRepository.GetBaseByCode<ViewSynSystemIntegrateBaseObject>("system-integrate", code);
            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            else
            {
                return result;
            }            
        }



        /// <summary>
        /// A null cmmKeyword is forwarded unchanged, and what it filters on is decided by the
        /// repository. The list is returned as received.
        /// </summary>
        public async Task<List<SynSystemIntegrateObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<SynSystemIntegrateObject>("system-integrate", cmmKeyword);
        }

        /// <summary>
        /// Behaves like GetAll, but returns the ViewSynSystemIntegrateObject shape.
        /// </summary>
        public async Task<List<ViewSynSystemIntegrateObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewSynSystemIntegrateObject>("system-integrate", cmmKeyword);
        }

        /// <summary>
        /// Behaves like GetAll, but returns the ViewSynSystemIntegrateBaseObject shape.
        /// </summary>
        public async Task<List<ViewSynSystemIntegrateBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewSynSystemIntegrateBaseObject>("system-integrate", cmmKeyword);
        }
    }
}
