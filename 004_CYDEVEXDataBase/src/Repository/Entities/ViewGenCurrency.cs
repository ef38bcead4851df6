using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenCurrencyObject defines every mapped property.
/// </summary>
public class ViewGenCurrency : ViewGenCurrencyObject
{
}
