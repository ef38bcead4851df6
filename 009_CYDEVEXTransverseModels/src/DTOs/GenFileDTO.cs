/*
 * Describes a stored file: a Table name paired with IdObject, a description, an optional IsMain
 * flag and size, a Link, a file type id and a HashFile string, none of which the class checks.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenFileDTO
{
    public int Id { get; set; }
    public string File { get; set; } = null;
    public string FileCode { get; set; }
    public string Table { get; set; } = null;
    public string Description { get; set; } = null;
    public int IdObject { get; set; }
    public bool? IsMain { get; set; }
    public string Link { get; set; }
    public int IdTypeFile { get; set; }
    public double? Size { get; set; }
    public string Cmm { get; set; }
    public string HashFile { get; set; }
}
