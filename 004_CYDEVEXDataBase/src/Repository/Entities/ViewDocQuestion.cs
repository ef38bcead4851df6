using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocQuestionObject defines every mapped property.
/// </summary>
public class ViewDocQuestion : ViewDocQuestionObject
{
}
