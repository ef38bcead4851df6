namespace CYDEVEX.Authentication.Utility.SettingsFiles;

/// <summary>
/// Bound from the ProjectSettings section of appsettings.json.
/// </summary>
public class ProjectSettings
{
    public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }
    public bool EnableSwagger { get; set; }
    public required string PathBase { get; set; }
}

public class CYDEVEXMicroservices
{
    public required DataBase DataBase { get; set; }
}

/// <summary>
/// Routes of the DataBase service, relative to its BaseRoute; "{0}" takes the id or the
/// comma-separated ids.
/// </summary>
public class DataBase
{
    public required string InsertNotification { get; set; }
    public required string GetAllNotificationByIdUserDestination { get; set; }
    public required string GetActionNotificationByIdsTypeNotification { get; set; }
    public required string GetNotificationByIds { get; set; }
    public required string GetActionNotificationByIds { get; set; }
}
