/*
 * Groups the required Log and Authentication settings sections together.
 */
namespace CYDEVEX.Gateway.Utility.SettingsFiles;

public class CYDEVEXMicroservices
{
    public required Log Log { get; set; }
    public required Authentication Authentication { get; set; }
}
