/*
 * Attribute value attached to a document, with nullable links to the document, the attribute and
 * the option. Each link's codes and names are flattened under the DocDocument, CatAttribute and
 * EquOptionAttribute prefixes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentAttributeBaseDTO
{

    public int Id { get; set; }

    public string? DocumentAttributeCode { get; set; }

    /// <summary>
    /// Nullable, so a row may lack a document link, yet DocDocumentDocumentNumber stays a plain int
    /// and reads 0 in that case.
    /// </summary>
    public int? IdDocument { get; set; }

    public string? DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    public int? IdAttribute { get; set; }

    public string? CatAttributeAttributeCode { get; set; }

    public int? IdOptionAttribute { get; set; }

    public string? EquOptionAttributeOptionAttributeCode { get; set; }

    #nullable disable
    public string DocumentAttribute { get; set; } = null;

    public string DocDocumentDocument { get; set; } = null;

    public string DocDocumentPrefix { get; set; } = null;

    public string DocDocumentIdentifier { get; set; } = null;

    public string CatAttributeAttribute { get; set; } = null;

    public string EquOptionAttributeOptionAttribute { get; set; } = null;
    #nullable restore

}
