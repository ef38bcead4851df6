/*
 * Tax object tied to exactly one required TaxLevelTax.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TaxObjectTax : TaxObjectTaxObject
{
    public virtual TaxLevelTax IdLevelTaxNavigation { get; set; } = null!;
}
