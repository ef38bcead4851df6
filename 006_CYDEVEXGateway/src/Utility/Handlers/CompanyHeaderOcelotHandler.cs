using static CYDEVEX.Transverse.Constants.GeneralConstants;

namespace CYDEVEX.Gateway.Utility.Handlers
{
    /// <summary>
    /// Passes a request on only when it names its company in the Eid header.
    /// </summary>
    public class CompanyHeaderOcelotHandler() : RequiredHeaderOcelotHandler(AuthenticationHeader.Eid);
}
