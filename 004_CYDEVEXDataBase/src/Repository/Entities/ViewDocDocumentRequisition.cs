using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequisitionObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequisition : ViewDocDocumentRequisitionObject
{
}
