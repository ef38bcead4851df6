/*
 * Tax entity over GenTaxObject whose only navigation is a collection of CatCatalog rows,
 * initialised empty.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenTax : GenTaxObject
{
    public virtual ICollection<CatCatalog> CatCatalog { get; set; } = new List<CatCatalog>();

    public GenTax() 
        : base()
    {
    }
}
