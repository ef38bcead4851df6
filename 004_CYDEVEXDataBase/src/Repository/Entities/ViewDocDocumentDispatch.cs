using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentDispatchObject defines every mapped property.
/// </summary>
public class ViewDocDocumentDispatch : ViewDocDocumentDispatchObject
{
}
