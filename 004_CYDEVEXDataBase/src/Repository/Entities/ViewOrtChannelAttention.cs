using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtChannelAttentionObject defines every mapped property.
/// </summary>
public class ViewOrtChannelAttention : ViewOrtChannelAttentionObject
{
}
