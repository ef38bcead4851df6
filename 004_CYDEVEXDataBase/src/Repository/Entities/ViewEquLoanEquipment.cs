using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquLoanEquipmentObject defines every mapped property.
/// </summary>
public class ViewEquLoanEquipment : ViewEquLoanEquipmentObject
{
}
