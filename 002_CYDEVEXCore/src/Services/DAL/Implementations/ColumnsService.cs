/*
 * Reads column records through DataBaseRepository under the "columns" key: one record by id, a set
 * by a list of ids, all of them, or those of one form through a query template from project
 * settings. Each method checks its input, forwards it to the repository and returns the
 * repository's result as is. The logger, mapper and repository are set once in the constructor and
 * shared by every call.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class ColumnsService : IColumnsService
    {
        private readonly ILogger<ColumnsService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public ColumnsService(
            ILogger<ColumnsService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the DataBase section of ProjectSettings.CYDEVEXMicroservices is kept. A null
            // options object makes the null-conditional chain yield null, which raises
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Ids at or below zero skip the repository and count as not found. GetById(0) throws
        /// ApiException with NotFound, GetById(0, true) returns null, and a positive id with no
        /// record is handled the same way.
        /// </summary>
        public async Task<ColumnsObject?> GetById(int id, bool nullable = false)
        {
            ColumnsObject? enity = id > 0 ? (await _dataBaseRepository.GetById<ColumnsObject>("columns", id)) : null;
            if (enity == null && !nullable) throw new ApiException(StatusCodeEnum.NotFound);
            return enity;
        }

        public async Task<List<ColumnsObject?>> GetSetByIds(List<int> ids)
        {
            // An empty id list returns a new empty list without a repository call. The element
            // type allows null entries in the returned list.
            List<ColumnsObject?> entities = ids.Count > 0 ? (await _dataBaseRepository.GetSetByIds<ColumnsObject>("columns", ids)) : new List<ColumnsObject?>();
            return entities;
        }

        public async Task<List<ColumnsObject>> GetAll()
        {
            List<ColumnsObject> enities = await _dataBaseRepository.GetAll<ColumnsObject>("columns", "");
            return enities;
        }

        public async Task<List<ColumnsObject>> GetByIdForm(int idForm)
        {
            // string.Format puts idForm into the configured GetByIdForm template at its {0}
            // placeholder: a template holding "{0}" with idForm 7 gets 7 in that spot. The
            // finished text goes to GetList with null as its second argument.
            string query = (string.Format(_cydevexDataBaseOptions.GetByIdForm, idForm));
            List<ColumnsObject> enities = await _dataBaseRepository.GetList<ColumnsObject>(query, null);
            return enities;
        }
    }
}
