/*
 * Loan state lookup that holds the loans currently in that state.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquStateLoan: EquStateLoanObject
{
    public virtual ICollection<EquLoan> EquLoan { get; set; } = new List<EquLoan>();
}
