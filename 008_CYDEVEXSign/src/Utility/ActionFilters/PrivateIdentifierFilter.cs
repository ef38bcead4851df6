using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.Sign.Utility.ActionFilters;

/// <summary>
/// Lets through only a signed-in, non-public user checked by the Authentication service.
/// </summary>
public class PrivateIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(false);
