using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicLicenseParameterBaseObject defines every mapped property.
/// </summary>
public class ViewLicLicenseParameterBase : ViewLicLicenseParameterBaseObject
{
}
