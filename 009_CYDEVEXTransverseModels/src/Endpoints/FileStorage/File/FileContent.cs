using System.Net.Mime;

namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

/// <summary>
/// Represents the file content of a file in the file storage.
/// </summary>
public class FileContent
{
    /// <summary>
    /// The name of the file.
    /// </summary>
    public string FileName { get; set; }

    /// <summary>
    /// The content type of the file.
    /// </summary>
    public required string ContentType { get; set; }

    /// <summary>
    /// The content of the file.
    /// </summary>
    public required byte[] Content { get; set; }

    /// <summary>
    /// The content disposition of the file.
    /// </summary>
    public required ContentDisposition Disposition { get; set; }
}
