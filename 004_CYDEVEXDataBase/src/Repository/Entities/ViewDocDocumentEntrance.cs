using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentEntranceObject defines every mapped property.
/// </summary>
public class ViewDocDocumentEntrance : ViewDocDocumentEntranceObject
{
}
