/*
 * Default-text entity over GuiTextDefaultObject, pointing to the single GuiFieldText it belongs
 * to.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiTextDefault : GuiTextDefaultObject
{
    public virtual GuiFieldText IdFieldTextNavigation { get; set; }

    public GuiTextDefault() 
        : base()
    {
    }
}
