/*
 * Sector reached from thirds only through TerThirdSector link rows, not by a direct reference.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerSector : TerSectorObject
{
    public virtual ICollection<TerThirdSector> TerThirdSector { get; set; } = new List<TerThirdSector>();
}
