/*
 * Programming-type entity over OrtTypeProgrammingObject, collecting the OrtProgramming rows that
 * point to it through IdTypeProgrammingNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtTypeProgramming : OrtTypeProgrammingObject
{
    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();

    public OrtTypeProgramming() 
        : base()
    {
    }
}
