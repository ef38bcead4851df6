/*
 * Help entity over GuiHelpObject whose self-reference, a parent GuiHelp plus an inverse GuiHelp
 * collection, lets help entries nest.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiHelp : GuiHelpObject
{
    public virtual GuiHelp IdHelpNavigation { get; set; }

    public virtual ICollection<GuiHelp> InverseIdHelpNavigation { get; set; } = new List<GuiHelp>();

    public GuiHelp() 
        : base()
    {
    }
}
