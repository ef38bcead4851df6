using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentExpenseBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentExpenseBase : ViewDocDocumentExpenseBaseObject
{
}
