using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderCenterCostBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderCenterCostBase : ViewDocDocumentWorkorderCenterCostBaseObject
{
}
