using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOverhallObject defines every mapped property.
/// </summary>
public class ViewEquOverhall : ViewEquOverhallObject
{
}
