using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocQuestionBaseObject defines every mapped property.
/// </summary>
public class ViewDocQuestionBase : ViewDocQuestionBaseObject
{
}
