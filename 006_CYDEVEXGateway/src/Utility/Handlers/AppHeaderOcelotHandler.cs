using static CYDEVEX.Transverse.Constants.GeneralConstants;

namespace CYDEVEX.Gateway.Utility.Handlers
{
    /// <summary>
    /// Passes a request on only when it names its application in the App header.
    /// </summary>
    public class AppHeaderOcelotHandler() : RequiredHeaderOcelotHandler(AuthenticationHeader.App);
}
