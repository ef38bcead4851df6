namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

/// <summary>
/// Structure of the response to download a file.
/// </summary>
public class DownloadFileResponse
{
    /// <summary>
    /// Hash of file.
    /// </summary>
    public string FileHash { get; set; }

    /// <summary>
    /// File.
    /// </summary>
    public required byte[] File { get; set; }
}
