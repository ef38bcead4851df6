using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewAlqRentalDetailItemdocumentBaseObject defines every mapped property.
/// </summary>
public class ViewAlqRentalDetailItemdocumentBase : ViewAlqRentalDetailItemdocumentBaseObject
{
}
