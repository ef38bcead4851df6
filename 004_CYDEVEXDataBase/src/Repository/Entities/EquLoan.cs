/*
 * Loan header with an optional state and the user who delivered it. It collects the loaned
 * equipment lines and the traceability rows that refer to it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquLoan: EquLoanObject
{
    public virtual EquStateLoan? IdStateLoanNavigation { get; set; }

    public virtual SegUser? IdUserDeliveredNavigation { get; set; }

    public virtual ICollection<EquLoanEquipment> EquLoanEquipment { get; set; } = new List<EquLoanEquipment>();

    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();
}
