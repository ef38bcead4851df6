using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations
{

    /// <summary>
    /// Implements business logic for managing rep-category entities.
    /// Provides methods for retrieving data from the database.
    /// </summary>
    public class CategoryService : ICategoryService
    {
        // Logger instance for logging errors and debugging information.
        private readonly Microsoft.Extensions.Logging.ILogger<CategoryService> _logger;
        // AutoMapper instance for mapping request/response objects to database entities.
        protected readonly IMapper _mapper;
        // Repository service to handle all database access operations for rep-category entities.
        protected readonly DataBaseRepository _dataBaseRepository;
        // DataBase object containing database configurations.
        protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;


        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryService"/> class.
        /// </summary>
        /// <param name="logger">Logger instance for error and info logging.</param>
        /// <param name="mapper">AutoMapper for object transformation.</param>
        /// <param name="dataBaseRepository">Service to handle rep-category repository operations.</param>
        /// <param name="projectSettingsOptions">Project settings containing database configurations.</param>
        public CategoryService(
            Microsoft.Extensions.Logging.ILogger<CategoryService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Initialize service dependencies with null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null mapper fails here, at construction, with ArgumentNullException, so the
            // container cannot build a CategoryService without it. The checks run in parameter
            // order, and each uses nameof. As a result, the exception always names the first null
            // argument, and any later null arguments go unreported until that one is supplied. The
            // field is protected and readonly. A derived service may read the mapper but cannot
            // replace it after this constructor completes.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // All reads in this class go to this repository with the fixed key "category". The
            // id-based single lookups skip the repository when id is 0 or negative and treat that
            // as not found. That means a 404 ApiException, or null when nullable is true. The
            // code-based lookups have no such guard. GetByCode, GetFullByCode and GetBaseByCode
            // hand code to the repository unchanged, whether it is null, empty or whitespace, and
            // only the result is checked. The set lookups return a new empty list for an empty id
            // list without touching the repository. A null list throws NullReferenceException at
            // ids.Count. Duplicate ids are passed along as given, and nothing here removes them or
            // orders the result.
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only projectSettingsOptions is guarded by the null-conditional. If it is null, the
            // expression becomes null and ArgumentNullException is thrown for it. If Value or
            // CYDEVEXMicroservices is null, access continues and a NullReferenceException is raised
            // instead of ArgumentNullException. If DataBase itself is null, the ?? still throws
            // ArgumentNullException naming projectSettingsOptions. So a missing database section
            // in configuration surfaces under the options parameter's name. The section is
            // captured once at construction and kept for the lifetime of this instance.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Retrieves a single rep-category by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="RepCategoryObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<RepCategoryObject> GetById(int id, bool nullable = false)
        {
            // Fetch the rep-category by ID from the repository.
            var categoryObject = id > 0 ? (await _dataBaseRepository.GetById<RepCategoryObject>("category", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }


        /// <summary>
        /// Retrieves a single rep-category by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewRepCategoryObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<ViewRepCategoryObject> GetFullById(int id, bool nullable = false)
        {
            // Fetch the rep-category by ID from the repository.
            var categoryObject = id > 0 ? (await _dataBaseRepository.GetFullById<ViewRepCategoryObject>("category", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }

        /// <summary>
        /// Retrieves a single rep-category by its ID.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="id">Unique identifier of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewRepCategoryBaseObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<ViewRepCategoryBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Fetch the rep-category by ID from the repository.
            var categoryObject = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewRepCategoryBaseObject>("category", id)) : null;
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }

        /// <summary>
        /// Retrieves a list of rep-category entities by their IDs.
        /// </summary>
        /// <param name="ids">List of rep-category IDs.</param>
        /// <returns>List of <see cref="RepCategoryObject"/> objects.</returns>
        public async Task<List<RepCategoryObject>> GetSetByIds(List<int> ids)
        {
            // Fetch the rep-category list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<RepCategoryObject>("category", ids)) : new List<RepCategoryObject>();

        }

        /// <summary>
        /// Retrieves a list of rep-category entities by their IDs.
        /// </summary>
        /// <param name="ids">List of rep-category IDs.</param>
        /// <returns>List of <see cref="ViewRepCategoryObject"/> objects.</returns>
        public async Task<List<ViewRepCategoryObject>> GetFullSetByIds(List<int> ids)
        {
            // Fetch the rep-category list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetFullSetByIds<ViewRepCategoryObject>("category", ids)) : new List<ViewRepCategoryObject>();
        }

        /// <summary>
        /// Retrieves a list of rep-category entities by their IDs.
        /// </summary>
        /// <param name="ids">List of rep-category IDs.</param>
        /// <returns>List of <see cref="ViewRepCategoryBaseObject"/> objects.</returns>
        public async Task<List<ViewRepCategoryBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Fetch the rep-category list by IDs from the repository.
            return ids.Count > 0 ? (await _dataBaseRepository.GetBaseSetByIds<ViewRepCategoryBaseObject>("category", ids)) : new List<ViewRepCategoryBaseObject>();
        }

        /// <summary>
        /// Retrieves a single rep-category by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="RepCategoryObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<RepCategoryObject> GetByCode(string code, bool nullable = false)
        {
            // Fetch the rep-category by Code from the repository.
            var categoryObject = await _dataBaseRepository.GetByCode<RepCategoryObject>("category", code);
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }

        /// <summary>
        /// Retrieves a single rep-category by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewRepCategoryObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<ViewRepCategoryObject> GetFullByCode(string code, bool nullable = false)
        {
            // Fetch the rep-category by Code from the repository.
            var categoryObject = await _dataBaseRepository.GetFullByCode<ViewRepCategoryObject>("category", code);
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }

        /// <summary>
        /// Retrieves a single rep-category by its Code.
        /// Throws an exception if the entity is not found and nullable is set to false.
        /// </summary>
        /// <param name="code">Code of the rep-category.</param>
        /// <param name="nullable">If true, returns null instead of throwing when not found.</param>
        /// <returns>The corresponding <see cref="ViewRepCategoryBaseObject"/> instance.</returns>
        /// <exception cref="ApiException">Thrown if the rep-category is not found and nullable is false.</exception>
        public async Task<ViewRepCategoryBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Fetch the rep-category by Code from the repository.
            var categoryObject = await _dataBaseRepository.GetBaseByCode<ViewRepCategoryBaseObject>("category", code);
            // Throw an exception if the result is null and nullable is false.
            if (categoryObject == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // Return the result.
            return categoryObject;
        }

        /// <summary>
        /// Retrieves all rep-category, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="RepCategoryObject"/> objects.</returns>
        public async Task<List<RepCategoryObject>> GetAll(string? cmmKeyword = null)
        {
            // Fetch all the rep-category list from the repository.
            var categoryList = await _dataBaseRepository.GetAll<RepCategoryObject>("category", cmmKeyword);
            // Return the list.
            return categoryList;
        }

        /// <summary>
        /// Retrieves all rep-category, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewRepCategoryObject"/> objects.</returns>
        public async Task<List<ViewRepCategoryObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Fetch all the rep-category list from the repository.
            var categoryList = await _dataBaseRepository.GetAllFull<ViewRepCategoryObject>("category", cmmKeyword);
            // Return the list.
            return categoryList;
        }

        /// <summary>
        /// Retrieves all rep-category, optionally filtered by a keyword.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results.</param>
        /// <returns>List of <see cref="ViewRepCategoryBaseObject"/> objects.</returns>
        public async Task<List<ViewRepCategoryBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Fetch all the rep-category list from the repository.
            var categoryList = await _dataBaseRepository.GetAllBase<ViewRepCategoryBaseObject>("category", cmmKeyword);
            // Return the list.
            return categoryList;
        }
    }

}
