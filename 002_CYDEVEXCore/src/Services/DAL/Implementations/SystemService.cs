/*
 * Looks up records of the "system" resource through DataBaseRepository and returns them as
 * CatSystemObject, ViewCatSystemObject or ViewCatSystemBaseObject. The methods differ only in
 * which repository method they call and which type they return. Every single-record method follows
 * the same null-to-NotFound rule, controlled by nullable. Every id-list method returns an empty
 * list for an empty input, and the keyword listings pass straight through to the repository.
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
    public class SystemService : ISystemService
    {
        private readonly ILogger<SystemService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// The trailing ?? applies to the whole member chain, so a present section whose DataBase
        /// value is null also throws ArgumentNullException named projectSettingsOptions.
        /// </summary>
        public SystemService(ILogger<SystemService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Zero and negative ids are treated as not found without a query. nullable then decides
        /// between throwing ApiException NotFound and returning null.
        /// </summary>
        public async Task<CatSystemObject> GetById(int id, bool nullable = false)
        {
            CatSystemObject? result = id > 0
                ? await _dataBaseRepository.GetById<CatSystemObject>("system", id)
                : null;
            // The check looks at result alone, so a repository that returns null for a positive id
            // is handled the same way as the shortcut for id 0.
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
        /// Applies the same id shortcut and rule, returning the ViewCatSystemObject shape.
        /// </summary>
        public async Task<ViewCatSystemObject> GetFullById(int id, bool nullable = false)
        {
            ViewCatSystemObject? result = id > 0
                ? await _dataBaseRepository.GetFullById<ViewCatSystemObject>("system", id)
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
        /// Applies the same id shortcut and rule, returning the ViewCatSystemBaseObject shape.
        /// </summary>
        public async Task<ViewCatSystemBaseObject> GetBaseById(int id, bool nullable = false)
        {
            ViewCatSystemBaseObject? result = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewCatSystemBaseObject>("system", id)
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
        /// An empty input costs no query, and a null list throws before any call is made.
        /// Non-positive entries are not removed from a non-empty list.
        /// </summary>
        public async Task<List<CatSystemObject>> GetSetByIds(List<int> ids)
        {
            List<CatSystemObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<CatSystemObject>("system", ids)
                : new List<CatSystemObject>();
            return result;
        }

        /// <summary>
        /// Uses the same empty-list shortcut, returning the ViewCatSystemObject shape.
        /// </summary>
        public async Task<List<ViewCatSystemObject>> GetFullSetByIds(List<int> ids)
        {
            List<ViewCatSystemObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewCatSystemObject>("system", ids)
                : new List<ViewCatSystemObject>();
            return result;
        }

        /// <summary>
        /// Uses the same empty-list shortcut, returning the ViewCatSystemBaseObject shape.
        /// </summary>
        public async Task<List<ViewCatSystemBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            List<ViewCatSystemBaseObject> result = ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewCatSystemBaseObject>("system", ids)
                : new List<ViewCatSystemBaseObject>();
            return result;
        }



        /// <summary>
        /// Unlike the id overloads, there is no pre-check here, so every call reaches the
        /// repository, including one with an empty code.
        /// </summary>
        public async Task<CatSystemObject> GetByCode(string code, bool nullable = false)
        {
            CatSystemObject? result = await _dataBaseRepository.GetByCode<CatSystemObject>("system", code);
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
        /// Performs the same unguarded lookup, returning the ViewCatSystemObject shape.
        /// </summary>
        public async Task<ViewCatSystemObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewCatSystemObject? result = await _dataBaseRepository.GetFullByCode<ViewCatSystemObject>("system", code);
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
        /// Performs the same unguarded lookup, returning the ViewCatSystemBaseObject shape.
        /// </summary>
        public async Task<ViewCatSystemBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewCatSystemBaseObject? result = await _dataBaseRepository.GetBaseByCode<ViewCatSystemBaseObject>("system", code);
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
        /// The repository's list comes back unchanged and without a NotFound check, so a keyword
        /// with no matches does not raise an error here.
        /// </summary>
        public async Task<List<CatSystemObject>> GetAll(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAll<CatSystemObject>("system", cmmKeyword);
        }

        public async Task<List<ViewCatSystemObject>> GetAllFull(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllFull<ViewCatSystemObject>("system", cmmKeyword);
        }

        public async Task<List<ViewCatSystemBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewCatSystemBaseObject>("system", cmmKeyword);
        }
    }
}
