using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.Messenger.Utility.ActionFilters;

/// <summary>
/// Lets in a signed-in user's token or a public user's token.
/// </summary>
public class PublicIdentifierFilterAttribute() : BaseIdentifierFilterAttribute(true);
