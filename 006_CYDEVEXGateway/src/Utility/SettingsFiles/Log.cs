/*
 * Holds a required base route and two request-record setting strings.
 */
namespace CYDEVEX.Gateway.Utility.SettingsFiles;

public class Log
{
    public required string BaseRoute { get; set; }
    public required string InsertRequestRecordRequest { get; set; }
    public required string InsertResponseRecordRequest { get; set; }
}
