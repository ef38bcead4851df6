/*
 * Holds two required string settings, a base route and token validation.
 */
namespace CYDEVEX.Gateway.Utility.SettingsFiles;

public class Authentication
{
    public required string BaseRoute { get; set; }
    public required string ValidateBearerToken { get; set; }
}
