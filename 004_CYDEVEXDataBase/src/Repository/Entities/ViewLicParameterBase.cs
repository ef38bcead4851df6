using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicParameterBaseObject defines every mapped property.
/// </summary>
public class ViewLicParameterBase : ViewLicParameterBaseObject
{
}
