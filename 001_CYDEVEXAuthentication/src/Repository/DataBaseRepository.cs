/*
 * Supplies BaseDataBase with the database HTTP service and Global's authorization headers, and
 * exposes that same Global to callers through GetGlobal.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.Authentication.Repository
{
    public class DataBaseRepository : BaseDataBase
    {
        private readonly Global _global;

        public DataBaseRepository(
        ILogger<DataBaseRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global) : base(dataBaseHttpService, global?.GetAuthorizationHeaders()!)
        {
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Returns the instance injected at construction, so callers share its state with this
        /// repository.
        /// </summary>
        public Global GetGlobal()
        {
            return _global;
        }
    }
}
