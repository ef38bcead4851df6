using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileFunctionalityObject defines every mapped property.
/// </summary>
public class ViewSegProfileFunctionality : ViewSegProfileFunctionalityObject
{
}
