using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; DocDocumentObject defines every column.
/// </summary>
public class DocDocument : DocDocumentObject
{
    public virtual ICollection<DocDocumentOptionResponse> DocDocumentOptionResponse { get; set; } = new List<DocDocumentOptionResponse>();
}
