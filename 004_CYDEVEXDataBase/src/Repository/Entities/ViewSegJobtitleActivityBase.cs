using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleActivityBaseObject defines every mapped property.
/// </summary>
public class ViewSegJobtitleActivityBase : ViewSegJobtitleActivityBaseObject
{
}
