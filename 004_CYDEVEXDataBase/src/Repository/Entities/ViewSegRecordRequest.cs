using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegRecordRequestObject defines every mapped property.
/// </summary>
public class ViewSegRecordRequest : ViewSegRecordRequestObject
{
}
