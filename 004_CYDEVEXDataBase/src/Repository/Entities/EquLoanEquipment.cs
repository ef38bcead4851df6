/*
 * One equipment within a loan. The equipment is required and the loan is optional.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquLoanEquipment: EquLoanEquipmentObject
{
    public virtual EquEquipment IdEquipmentNavigation { get; set; } = null!;

    public virtual EquLoan? IdLoanNavigation { get; set; }
}
