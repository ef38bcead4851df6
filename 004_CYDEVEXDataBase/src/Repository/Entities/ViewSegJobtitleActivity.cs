using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleActivityObject defines every mapped property.
/// </summary>
public class ViewSegJobtitleActivity : ViewSegJobtitleActivityObject
{
}
