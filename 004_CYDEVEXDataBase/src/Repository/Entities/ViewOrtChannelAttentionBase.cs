using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtChannelAttentionBaseObject defines every mapped property.
/// </summary>
public class ViewOrtChannelAttentionBase : ViewOrtChannelAttentionBaseObject
{
}
