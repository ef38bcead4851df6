using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicLicenseObject defines every mapped property.
/// </summary>
public class ViewLicLicense : ViewLicLicenseObject
{
}
