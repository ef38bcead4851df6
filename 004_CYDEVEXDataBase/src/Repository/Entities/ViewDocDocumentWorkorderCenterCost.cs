using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderCenterCostObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderCenterCost : ViewDocDocumentWorkorderCenterCostObject
{
}
