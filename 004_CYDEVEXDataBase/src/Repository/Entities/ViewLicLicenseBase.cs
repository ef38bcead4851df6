using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicLicenseBaseObject defines every mapped property.
/// </summary>
public class ViewLicLicenseBase : ViewLicLicenseBaseObject
{
}
