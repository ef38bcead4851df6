using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequisitionBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequisitionBase : ViewDocDocumentRequisitionBaseObject
{
}
