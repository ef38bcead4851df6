using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegRecordIntegrationBaseObject defines every mapped property.
/// </summary>
public class ViewSegRecordIntegrationBase : ViewSegRecordIntegrationBaseObject
{
}
