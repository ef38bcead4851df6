using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentCommentBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentCommentBase : ViewDocDocumentCommentBaseObject
{
}
