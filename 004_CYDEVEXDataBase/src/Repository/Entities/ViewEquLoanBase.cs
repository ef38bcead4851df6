using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquLoanBaseObject defines every mapped property.
/// </summary>
public class ViewEquLoanBase : ViewEquLoanBaseObject
{
}
