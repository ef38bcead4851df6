using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequisitionFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequisitionFull : ViewDocDocumentRequisitionFullObject
{
}
