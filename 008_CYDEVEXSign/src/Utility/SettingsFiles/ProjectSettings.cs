namespace CYDEVEX.Sign.Utility.SettingsFiles;

/// <summary>
/// Bound from the ProjectSettings section; the base routes of the services called are read by
/// HttpClientInstaller from ProjectSettings:CYDEVEXMicroservices.
/// </summary>
public class ProjectSettings
{
    public bool EnableSwagger { get; set; }
    public required string PathBase { get; set; }
}
