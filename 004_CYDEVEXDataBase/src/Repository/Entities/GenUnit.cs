/*
 * Unit entity over GenUnitObject with CatAttribute and CatCatalog collections that start empty;
 * their public setters still allow replacement, even with null.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenUnit : GenUnitObject
{
    public virtual ICollection<CatAttribute> CatAttribute { get; set; } = new List<CatAttribute>();

    public virtual ICollection<CatCatalog> CatCatalog { get; set; } = new List<CatCatalog>();

    public GenUnit() 
        : base()
    {
    }
}
