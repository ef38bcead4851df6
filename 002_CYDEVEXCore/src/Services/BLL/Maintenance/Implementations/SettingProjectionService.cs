/*
 * Adds an insert to the projection setting lookups inherited from the DAL service. The constructor
 * passes every dependency to the base class, and Insert stores a setting through the repository
 * held by that base class and returns what the repository gives back.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Implementations
{
    /// <summary>
    /// The projection setting lookups, and the insert of a projection setting.
    /// </summary>
    public class SettingProjectionService : DAL.Implementations.SettingProjectionService, Interfaces.ISettingProjectionService
    {
        public SettingProjectionService(
            ILogger<SettingProjectionService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
        }

        public async Task<CntSettingProjectionObject> Insert(CntSettingProjectionObject input)
        {
            // The returned object is passed on, not the input, and callers read the Id from it, as
            // MaintenancePlanService does.
            var model = await _dataBaseRepository.Insert<CntSettingProjectionObject>("setting-projection", input);
            return model;
        }
    }
}
