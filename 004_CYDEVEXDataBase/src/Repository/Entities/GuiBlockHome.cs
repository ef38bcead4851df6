/*
 * Home-block entity over GuiBlockHomeObject holding collections of GuiDetailBlockHome and
 * SegProfileBlockHome rows; GuiDetailBlockHome points back through IdBlockHomeNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiBlockHome : GuiBlockHomeObject
{
    public virtual ICollection<GuiDetailBlockHome> GuiDetailBlockHome { get; set; } = new List<GuiDetailBlockHome>();

    public virtual ICollection<SegProfileBlockHome> SegProfileBlockHome { get; set; } = new List<SegProfileBlockHome>();

    public GuiBlockHome() 
        : base()
    {
    }
}
