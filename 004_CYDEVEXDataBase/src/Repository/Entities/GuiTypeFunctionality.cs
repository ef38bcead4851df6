/*
 * Functionality-type entity over GuiTypeFunctionalityObject; GuiFunctionality rows that reference
 * it through IdTypeFunctionalityNavigation are gathered in its collection.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiTypeFunctionality : GuiTypeFunctionalityObject
{
    public virtual ICollection<GuiFunctionality> GuiFunctionality { get; set; } = new List<GuiFunctionality>();

    public GuiTypeFunctionality() 
        : base()
    {
    }
}
