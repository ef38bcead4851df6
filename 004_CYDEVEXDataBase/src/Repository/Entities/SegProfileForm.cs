/*
 * Link row pairing one GenForm with one SegProfile; both references are required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfileForm : SegProfileFormObject
{
    public virtual GenForm IdFormNavigation { get; set; } = null!;

    public virtual SegProfile IdProfileNavigation { get; set; } = null!;
}
