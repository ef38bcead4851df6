using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.Core.Utility.ActionFilters
{
    /// <summary>
    /// Lets in only a signed-in, non-public caller, checked with the Authentication service.
    /// </summary>
    public class PrivateIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(false);
}
