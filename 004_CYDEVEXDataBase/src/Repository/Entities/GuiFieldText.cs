/*
 * Field-text entity over GuiFieldTextObject that references one GuiFunctionality and holds
 * GuiTextDefault rows, which point back through IdFieldTextNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiFieldText : GuiFieldTextObject
{
    public virtual GuiFunctionality IdFunctionalityNavigation { get; set; }

    public virtual ICollection<GuiTextDefault> GuiTextDefault { get; set; } = new List<GuiTextDefault>();

    public GuiFieldText() 
        : base()
    {
    }
}
