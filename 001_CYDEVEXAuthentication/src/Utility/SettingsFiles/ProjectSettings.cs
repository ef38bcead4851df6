/*
 * Typed shape of the project settings that Program reads through IOptions<ProjectSettings>. It
 * nests JWT parameters, microservice route strings and the Swagger switches.
 */
namespace CYDEVEX.Authentication.Utility.SettingsFiles;

public class ProjectSettings
{
    /// <summary>
    /// Members marked required must be set whenever the object is created with an initializer.
    /// </summary>
    public required Authentications Authentications { get; set; }
    public required string AppVersion { get; set; }
    public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }
    /// <summary>
    /// A bool defaults to false, so Swagger stays off unless this is set.
    /// </summary>
    public bool EnableSwagger { get; set; }
    /// <summary>
    /// Program places this before the Swagger JSON path, so it should start with a slash and have
    /// no trailing slash.
    /// </summary>
    public required string PathBase { get; set; }
}

public class Authentications
{
    public required JwtBearer JwtBearer { get; set; }
}

public class JwtBearer
{
    public required string Issuer { get; set; }
    public required string Audience { get; set; }
    public required string SecretKey { get; set; }
    /// <summary>
    /// Both expiry values are whole minutes.
    /// </summary>
    public required int ExpireMinutes { get; set; }
    public required int ExpireMinutesPublic { get; set; }
}

public class CYDEVEXMicroservices
{
    public required DataBase DataBase { get; set; }
    public required CustomData CustomData { get; set; }
}

public class DataBase
{
    public required string BaseRoute { get; set; }
    public required string GetUserByUser { get; set; }
    public required string UpdateUser { get; set; }
    public required string InsertSession { get; set; }
    public required string GetExistingSession { get; set; }
    public required string GetContactByIdUser { get; set; }
    public required string GetThisCompany { get; set; }
    public required string GetCompanysByUid { get; set; }
    public required string GetThisApplication { get; set; }
    public required string GetFunctionalityMenu { get; set; }
    public required string GetPermissions { get; set; }
    public required string GetFormPermission { get; set; }
    public required string GetUserByEmail { get; set; }
}

public class CustomData
{
    public required string BaseRoute { get; set; }
}
