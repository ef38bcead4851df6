using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderTestCheckListBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderTestCheckListBase : ViewDocDocumentWorkorderTestCheckListBaseObject
{
}
