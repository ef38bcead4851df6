/*
 * Currency lookup that collects the price lists and documents using this currency.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenCurrency: GenCurrencyObject
{
    public virtual ICollection<CatListPrice> CatListPrice { get; set; } = new List<CatListPrice>();

    public virtual ICollection<DocDocument> DocDocument { get; set; } = new List<DocDocument>();
}
