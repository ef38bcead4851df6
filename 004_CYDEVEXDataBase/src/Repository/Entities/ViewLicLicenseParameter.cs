using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicLicenseParameterObject defines every mapped property.
/// </summary>
public class ViewLicLicenseParameter : ViewLicLicenseParameterObject
{
}
