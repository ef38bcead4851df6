using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewAlqTypeFeeObject defines every mapped property.
/// </summary>
public class ViewAlqTypeFee : ViewAlqTypeFeeObject
{
}
