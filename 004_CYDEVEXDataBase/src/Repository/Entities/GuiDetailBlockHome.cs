/*
 * Detail entity over GuiDetailBlockHomeObject holding a single reference to its GuiBlockHome.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiDetailBlockHome : GuiDetailBlockHomeObject
{
    public virtual GuiBlockHome IdBlockHomeNavigation { get; set; }

    public GuiDetailBlockHome() 
        : base()
    {
    }
}
