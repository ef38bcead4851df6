using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentCommentObject defines every mapped property.
/// </summary>
public class ViewDocDocumentComment : ViewDocDocumentCommentObject
{
}
