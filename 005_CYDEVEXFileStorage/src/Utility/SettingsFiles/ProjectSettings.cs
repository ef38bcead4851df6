namespace CYDEVEX.FileStorage.Utility.SettingsFiles;

/// <summary>
/// Bound from the ProjectSettings section of configuration.
/// </summary>
public class ProjectSettings
{
    public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }
    public required LocalStorage LocalStorage { get; set; }
    public bool EnableSwagger { get; set; }
    public required string PathBase { get; set; }
}

public class CYDEVEXMicroservices
{
    public required Microservice Authentication { get; set; }
    public required Microservice DataBase { get; set; }
}

public class Microservice
{
    public required string BaseRoute { get; set; }
}

/// <summary>
/// Folder on this machine where web storage keeps its files; a relative path is taken from the
/// service's working directory.
/// </summary>
public class LocalStorage
{
    public required string FolderPath { get; set; }
}
