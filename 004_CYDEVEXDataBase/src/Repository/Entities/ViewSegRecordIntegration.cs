using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegRecordIntegrationObject defines every mapped property.
/// </summary>
public class ViewSegRecordIntegration : ViewSegRecordIntegrationObject
{
}
