using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiFieldTextObject defines every mapped property.
/// </summary>
public class ViewGuiFieldText : ViewGuiFieldTextObject
{
}
