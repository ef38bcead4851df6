/*
 * Link row between one GuiBlockHome and one SegProfile; both references are non-nullable and start
 * as null!.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfileBlockHome : SegProfileBlockHomeObject
{
    public virtual GuiBlockHome IdBlockHomeNavigation { get; set; } = null!;

    public virtual SegProfile IdProfileNavigation { get; set; } = null!;
}
