using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleBaseObject defines every mapped property.
/// </summary>
public class ViewSegJobtitleBase : ViewSegJobtitleBaseObject
{
}
