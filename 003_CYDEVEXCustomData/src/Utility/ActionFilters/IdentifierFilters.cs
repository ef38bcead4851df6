using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.CustomData.Utility.ActionFilters
{
    /// <summary>
    /// Lets in only a validated, non-public user.
    /// </summary>
    public class PrivateIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(false);

    /// <summary>
    /// Lets in any validated user, public users included.
    /// </summary>
    public class PublicIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(true);
}
