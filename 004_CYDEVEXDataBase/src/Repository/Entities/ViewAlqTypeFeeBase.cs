using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewAlqTypeFeeBaseObject defines every mapped property.
/// </summary>
public class ViewAlqTypeFeeBase : ViewAlqTypeFeeBaseObject
{
}
