using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenCurrencyBaseObject defines every mapped property.
/// </summary>
public class ViewGenCurrencyBase : ViewGenCurrencyBaseObject
{
}
