using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquLoanObject defines every mapped property.
/// </summary>
public class ViewEquLoan : ViewEquLoanObject
{
}
