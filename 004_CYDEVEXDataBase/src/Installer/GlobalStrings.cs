namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Fixed texts the installers show.
/// </summary>
public static class GlobalStrings
{
    public const string ContactEmail = "";
}
