/*
 * Form section that collects the detail fields placed in it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenSectionForm: GenSectionFormObject
{
    public virtual ICollection<GenDetailForm> GenDetailForm { get; set; } = new List<GenDetailForm>();
}
