using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleObject defines every mapped property.
/// </summary>
public class ViewSegJobtitle : ViewSegJobtitleObject
{
}
