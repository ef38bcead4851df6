/*
 * Functionality entity over GuiFunctionalityObject that references an Application, a GenForm, a
 * GuiTypeFunctionality and another GuiFunctionality, and collects the field texts, reports,
 * profile links and preferences attached to it.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GuiFunctionality : GuiFunctionalityObject
{
    public virtual Application IdApplicationNavigation { get; set; }

    public virtual GenForm IdFormNavigation { get; set; }

    /// <summary>
    /// Paired with InverseIdFunctionalityNavigation, this reference to another GuiFunctionality
    /// lets functionalities form a parent and child hierarchy within one type.
    /// </summary>
    public virtual GuiFunctionality IdFunctionalityNavigation { get; set; }

    public virtual GuiTypeFunctionality IdTypeFunctionalityNavigation { get; set; }

    public virtual ICollection<GuiFieldText> GuiFieldText { get; set; } = new List<GuiFieldText>();

    /// <summary>
    /// Holds the GuiFunctionality rows on the other side of that self-reference.
    /// </summary>
    public virtual ICollection<GuiFunctionality> InverseIdFunctionalityNavigation { get; set; } = new List<GuiFunctionality>();

    public virtual ICollection<RepReport> RepReport { get; set; } = new List<RepReport>();

    public virtual ICollection<SegProfileFunctionality> SegProfileFunctionality { get; set; } = new List<SegProfileFunctionality>();

    public virtual ICollection<SegPreference> SegPreference { get; set; } = new List<SegPreference>();

    public GuiFunctionality() 
        : base()
    {
    }
}
