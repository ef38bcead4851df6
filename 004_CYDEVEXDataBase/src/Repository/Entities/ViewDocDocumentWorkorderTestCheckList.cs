using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderTestCheckListObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderTestCheckList : ViewDocDocumentWorkorderTestCheckListObject
{
}
