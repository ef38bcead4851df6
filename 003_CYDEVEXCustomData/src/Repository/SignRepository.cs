/*
 * Exposes request signing as a BaseSign set up with the shared SignHttpService and the
 * authorization headers from Global.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository
{
    public class SignRepository : BaseSign
    {
        /// <summary>
        /// Headers are read once at construction, not per call. A null global yields an empty
        /// header collection.
        /// </summary>
        public SignRepository(
            ILogger<SignRepository> logger,
            SignHttpService signHttpService,
            Global global)
            : base(
                    signHttpService: signHttpService,
                    authHeaders: global?.GetAuthorizationHeaders() ?? [])
        {
        }
    }
}
