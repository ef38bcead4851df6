using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicParameterObject defines every mapped property.
/// </summary>
public class ViewLicParameter : ViewLicParameterObject
{
}
