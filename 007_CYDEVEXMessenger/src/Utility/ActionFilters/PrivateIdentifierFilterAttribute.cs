using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.Messenger.Utility.ActionFilters;

/// <summary>
/// Lets in only a signed-in user's token; a public user's token is refused.
/// </summary>
public class PrivateIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(false);
