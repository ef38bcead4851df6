using System.IdentityModel.Tokens.Jwt;

namespace CYDEVEX.Authentication.Utility.Extensions;

/// <summary>
/// Reads the "Bearer " scheme of an Authorization value and the claims of a parsed token.
/// </summary>
public static class BearerTokenExtension
{
    private const string BearerSchema = "Bearer ";

    public static bool HasBearerSchema(this string token) =>
        token.StartsWith(BearerSchema, StringComparison.Ordinal) && token.Length > BearerSchema.Length;

    /// <summary>
    /// The token without its scheme; a value without the scheme is returned as it is.
    /// </summary>
    public static string GetBearerToken(this string token) =>
        token.StartsWith(BearerSchema, StringComparison.Ordinal) ? token[BearerSchema.Length..] : token;

    /// <summary>
    /// The value of the first claim of that type, or null when the token has none.
    /// </summary>
    public static string? GetClaim(this JwtSecurityToken token, string type) =>
        token.Claims.FirstOrDefault(claim => claim.Type == type)?.Value;

    /// <summary>
    /// The claim read as a number, or null when it is missing or not a number.
    /// </summary>
    public static int? GetIntClaim(this JwtSecurityToken token, string type) =>
        int.TryParse(token.GetClaim(type), out int value) ? value : null;
}
