/*
 * Data type referenced by GenDetailForm rows, gathered here in a list that starts empty.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TypeData : TypeDataObject
{
    public virtual ICollection<GenDetailForm> GenDetailForm { get; set; } = new List<GenDetailForm>();
}
