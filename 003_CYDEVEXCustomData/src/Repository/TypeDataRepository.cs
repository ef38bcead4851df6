/*
 * Loads the type-data list through DataBaseRepository's generic GetAll; ControllerInstaller
 * registers it as transient.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository
{
    public class TypeDataRepository
    {
        private readonly Microsoft.Extensions.Logging.ILogger<TypeDataRepository> _logger;
        private readonly CYDEVEX.Authentication.Utility.SettingsFiles.CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseRepository _dataBaseRepository;

        /// <summary>
        /// Each dependency is checked up front. A null options object or a null
        /// CYDEVEXMicroservices section throws ArgumentNullException naming projectSettingsOptions.
        /// </summary>
        public TypeDataRepository(Microsoft.Extensions.Logging.ILogger<TypeDataRepository> logger, Microsoft.Extensions.Options.IOptions<CYDEVEX.Authentication.Utility.SettingsFiles.ProjectSettings> projectSettingsOptions, DataBaseRepository dataBaseRepository)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new System.ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseRepository = dataBaseRepository ?? throw new System.ArgumentNullException(nameof(dataBaseRepository));
        }

        /// <summary>
        /// Calls the generic DataBaseRepository.GetAll with resource "type-data" and an empty
        /// second argument, and returns its list unchanged with no filtering or logging.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<TypeDataObject>> GetAll()
        {
            System.Collections.Generic.List<TypeDataObject> output = await _dataBaseRepository.GetAll<TypeDataObject>("type-data", "");
            return output;
        }
    }
}
