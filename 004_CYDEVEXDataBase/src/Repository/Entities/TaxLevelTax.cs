/*
 * Tax level that can nest under an optional parent level, keeps child levels in
 * InverseIdLevelTaxNavigation, and owns TaxObjectTax rows.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TaxLevelTax : TaxLevelTaxObject
{
    public virtual ICollection<TaxLevelTax> InverseIdLevelTaxNavigation { get; set; } = new List<TaxLevelTax>();

    public virtual ICollection<TaxObjectTax> TaxObjectTax { get; set; } = new List<TaxObjectTax>();

    public virtual TaxLevelTax? IdLevelTaxNavigation { get; set; }
}
