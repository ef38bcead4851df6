using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasDocumentWorkorderDetailExpenseBaseObject defines every mapped property.
/// </summary>
public class ViewGasDocumentWorkorderDetailExpenseBase : ViewGasDocumentWorkorderDetailExpenseBaseObject
{
}
