using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquLoanEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewEquLoanEquipmentBase : ViewEquLoanEquipmentBaseObject
{
}
