using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileFunctionalityBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileFunctionalityBase : ViewSegProfileFunctionalityBaseObject
{
}
