using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegRecordRequestBaseObject defines every mapped property.
/// </summary>
public class ViewSegRecordRequestBase : ViewSegRecordRequestBaseObject
{
}
