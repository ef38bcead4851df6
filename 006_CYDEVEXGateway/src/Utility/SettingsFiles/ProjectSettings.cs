/*
 * Top-level settings: required log folder, microservices, path base; optional Swagger flag.
 */
namespace CYDEVEX.Gateway.Utility.SettingsFiles;

public class ProjectSettings
{
    public required string RecordRequestLogPathFolder { get; set; }
    public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }
    public bool EnableSwagger { get; set; }
    public required string PathBase { get; set; }
}
