using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOverhallBaseObject defines every mapped property.
/// </summary>
public class ViewEquOverhallBase : ViewEquOverhallBaseObject
{
}
