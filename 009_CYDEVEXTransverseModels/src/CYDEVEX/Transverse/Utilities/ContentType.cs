namespace CYDEVEX.Transverse.Utilities;

/// <summary>
/// Content types the services produce.
/// </summary>
public static class ContentType
{
    public const string ApplicationJson = "application/json";
}
